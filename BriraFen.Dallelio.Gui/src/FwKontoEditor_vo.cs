/*
 * Builds a Windows Forms user control for editing a foreign-currency loan account and a euro
 * comparison loan, laid out on two tab pages. The Konto tab holds the opening date, the next
 * rollover date, the loan amount with its currency and euro value, the term in months, and
 * interest settings for both loans. The second tab holds fees, the rollover default values and the
 * risk warning thresholds. All controls are created, positioned and nested in InitializeComponent,
 * which the constructor calls once. Apart from two tab handlers, the code wires no events and
 * loads no values, so each field keeps its designer default (zero, empty, or no combo items) until
 * something sets it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for FwKontoEditor_vo.
	/// </summary>
	public class FwKontoEditor_vo : UserControlBaseClass
	{	
		/// <summary>
		/// Anchored on all four sides, so it grows and shrinks with the user control. The Konto
		/// page is added first, so at SelectedIndex 0 it is the page shown on start.
		/// </summary>
		protected System.Windows.Forms.TabControl tcOptions;
		private System.Windows.Forms.TabPage tabKonto;
		private System.Windows.Forms.GroupBox grpEroeffnungskurs;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKSpanne;
		protected BriraFen.Framework.UI.Controls.XLabel lbKurs;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEKurs;
		protected BriraFen.Framework.UI.Controls.XLabel lbKSpanne;
		protected BriraFen.Framework.UI.Controls.XButton pb_EKurs;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_Kursspanne;
		private System.Windows.Forms.GroupBox grpEuroVergleichskredit;
		protected System.Windows.Forms.CheckBox chkEFixZins;
		/// <summary>
		/// Despite its prefix this is an XLabel that only shows the caption "Zinsperiode", so it
		/// takes no input and has no numeric Value.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel tbZinsPeriode;
		protected BriraFen.Framework.UI.Controls.XComboBox cbZinsArtEuro;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsEGerundet;
		private BriraFen.Framework.UI.Controls.XLabel xLabel3;
		protected BriraFen.Framework.UI.Controls.XLabel lbRundungE;
		protected BriraFen.Framework.UI.Controls.XLabel lbGenauigkeitE;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsMargeE;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsmargeEuro;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ZinsMargeEuro;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungsArtEuro;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungEuro;
		/// <summary>
		/// Read-only, with a bold font and a single border, so the rounded euro rate is shown but
		/// cannot be typed. Nothing in this class assigns it.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsRundEuro;
		protected BriraFen.Framework.UI.Controls.XLabel lbEZinsE;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEZinsEuro;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_EZinsEuro;
		private System.Windows.Forms.GroupBox groupBox1;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinssatzFW;
		private BriraFen.Framework.UI.Controls.XLabel lbProzent1;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel1;
		protected BriraFen.Framework.UI.Controls.XLabel lbGenauigkeitFW;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsagio;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsagio;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_Zinsagio;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbZinsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundung;
		/// <summary>
		/// Read-only display of the rounded foreign-currency rate, styled like tbZinsRundEuro. Its
		/// value must be assigned from outside InitializeComponent.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsRund;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEZins;
		protected BriraFen.Framework.UI.Controls.XButton pb_EZins;
		protected BriraFen.Framework.UI.Controls.XLabel lbEZins;
		protected BriraFen.Framework.UI.Controls.XLabel lbIstGleich1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbFWBetrag;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picEDatum;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbETilgungRO;
		protected BriraFen.Framework.UI.Controls.XLabel lbDatum;
		/// <summary>
		/// Set to zero decimal places with the initial text "0", so it holds a whole number of
		/// months.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbLfz;
		protected BriraFen.Framework.UI.Controls.XLabel lbLfz;
		protected BriraFen.Framework.UI.Controls.XLabel lbTilgungRO;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEBetrag;
		private System.Windows.Forms.Label lbEuro;
		protected BriraFen.Framework.UI.Controls.XComboBox cbWaehrung;
		protected BriraFen.Framework.UI.Controls.XLabel lbFWBetrag;
		protected BriraFen.Framework.UI.Controls.XLabel lbInfo;
		protected System.Windows.Forms.LinkLabel lnkLoadDefault;
		protected BriraFen.Framework.UI.Controls.XButton pb_calc_datumRO;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picDatumRO;
		protected BriraFen.Framework.UI.Controls.XLabel lbRollOverTermin;
		/// <summary>
		/// The designer marks this page Visible = false. The TabControl still lists it as the
		/// second tab.
		/// </summary>
		protected System.Windows.Forms.TabPage tabKOptions;
		private System.Windows.Forms.GroupBox groupBox3;
		protected BriraFen.Framework.UI.Controls.XLabel lbKUrsspanneRO;
		protected BriraFen.Framework.UI.Controls.XLabel lbProzent5;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsMargeRO;
		protected BriraFen.Framework.UI.Controls.XLabel lbDevisenkommistionRO;
		/// <summary>
		/// Unlike the Konto-tab inputs, the designer never sets AllowNegativNumbers to false for
		/// the three rollover defaults. They keep whatever default XNumericTextBox has.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbDKommRO;
		protected BriraFen.Framework.UI.Controls.XLabel lbProzent4;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_DKommRO;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsagioRO;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ZinsagioRO;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKSpanneRO;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_KursspanneRO;
		private System.Windows.Forms.GroupBox grpRisiko;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel4;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsWarnO;
		protected BriraFen.Framework.UI.Controls.XLabel lbInfo2;
		protected BriraFen.Framework.UI.Controls.XLabel lbKWarnU;
		protected BriraFen.Framework.UI.Controls.XLabel lbInfo1;
		/// <summary>
		/// The three warning thresholds (price up, price down, interest up) also leave
		/// AllowNegativNumbers at the control's default. They use two decimal places, for example
		/// "0,00".
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKWarnO;
		protected BriraFen.Framework.UI.Controls.XLabel lbKWarnO;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_KurswarnungO;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKWarnU;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_KurswarnungU;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZWarnO;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_Zinswarnung;
		private System.Windows.Forms.GroupBox grpEuroKredit;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro5;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel2;
		protected BriraFen.Framework.UI.Controls.XLabel lbKGebuehrV;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKGebuehrV;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_AbschlussspesenE;
		protected BriraFen.Framework.UI.Controls.XLabel lbASpesenV;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbASpesenV;
		private System.Windows.Forms.GroupBox grpFremdwaehrung;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro2;
		protected BriraFen.Framework.UI.Controls.XLabel lbProzent2;
		protected BriraFen.Framework.UI.Controls.XLabel lbDKomm;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbDKomm;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_Devisenkommission;
		protected BriraFen.Framework.UI.Controls.XLabel lbKGebuehr;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKGebuehr;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_AbschlussspesenFW;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbASpesen;
		protected BriraFen.Framework.UI.Controls.XLabel lbASpesen;
		/// <summary>
		/// Blue, centred and bordered, but with no text from the designer, so it shows blank until
		/// its Text is assigned.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel lbWarning;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// All control fields stay null until InitializeComponent runs here, so no member may touch
		/// them before construction finishes.
		/// </summary>
		public FwKontoEditor_vo()
		{			
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose, not on the finalizer
			// path, where other objects may already be gone.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this check
				// avoids a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Control.Dispose disposes the child controls, including tcOptions and
			// everything nested in it.
			base.Dispose( disposing );
		}

		#region Component Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tcOptions = new System.Windows.Forms.TabControl();
			this.tabKonto = new System.Windows.Forms.TabPage();
			this.grpEroeffnungskurs = new System.Windows.Forms.GroupBox();
			this.tbKSpanne = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbKurs = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbEKurs = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbKSpanne = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_EKurs = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_default_Kursspanne = new BriraFen.Framework.UI.Controls.XButton();
			this.grpEuroVergleichskredit = new System.Windows.Forms.GroupBox();
			this.chkEFixZins = new System.Windows.Forms.CheckBox();
			this.tbZinsPeriode = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbZinsArtEuro = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbZinsEGerundet = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbRundungE = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGenauigkeitE = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbZinsMargeE = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZinsmargeEuro = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_ZinsMargeEuro = new BriraFen.Framework.UI.Controls.XButton();
			this.cbRundungsArtEuro = new BriraFen.Framework.UI.Controls.XComboBox();
			this.cbRundungEuro = new BriraFen.Framework.UI.Controls.XComboBox();
			this.tbZinsRundEuro = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbEZinsE = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbEZinsEuro = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_EZinsEuro = new BriraFen.Framework.UI.Controls.XButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbZinssatzFW = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbProzent1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGenauigkeitFW = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbZinsagio = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZinsagio = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_Zinsagio = new BriraFen.Framework.UI.Controls.XButton();
			this.lbZinsArt = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbZinsArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.cbRundungsArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.cbRundung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.tbZinsRund = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbEZins = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_EZins = new BriraFen.Framework.UI.Controls.XButton();
			this.lbEZins = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbIstGleich1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbFWBetrag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.picEDatum = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.tbETilgungRO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbDatum = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbLfz = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbLfz = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbTilgungRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbEuro1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbEBetrag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbEuro = new System.Windows.Forms.Label();
			this.cbWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbFWBetrag = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbInfo = new BriraFen.Framework.UI.Controls.XLabel();
			this.lnkLoadDefault = new System.Windows.Forms.LinkLabel();
			this.pb_calc_datumRO = new BriraFen.Framework.UI.Controls.XButton();
			this.picDatumRO = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbRollOverTermin = new BriraFen.Framework.UI.Controls.XLabel();
			this.tabKOptions = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lbKUrsspanneRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbProzent5 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbZinsMargeRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbDevisenkommistionRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbDKommRO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbProzent4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_default_DKommRO = new BriraFen.Framework.UI.Controls.XButton();
			this.tbZinsagioRO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_ZinsagioRO = new BriraFen.Framework.UI.Controls.XButton();
			this.tbKSpanneRO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_KursspanneRO = new BriraFen.Framework.UI.Controls.XButton();
			this.grpRisiko = new System.Windows.Forms.GroupBox();
			this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbZinsWarnO = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbInfo2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbKWarnU = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbInfo1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKWarnO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbKWarnO = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_default_KurswarnungO = new BriraFen.Framework.UI.Controls.XButton();
			this.tbKWarnU = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_KurswarnungU = new BriraFen.Framework.UI.Controls.XButton();
			this.tbZWarnO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_Zinswarnung = new BriraFen.Framework.UI.Controls.XButton();
			this.grpEuroKredit = new System.Windows.Forms.GroupBox();
			this.lbEuro5 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbKGebuehrV = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKGebuehrV = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_AbschlussspesenE = new BriraFen.Framework.UI.Controls.XButton();
			this.lbASpesenV = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesenV = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.grpFremdwaehrung = new System.Windows.Forms.GroupBox();
			this.lbEuro2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbProzent2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbDKomm = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbDKomm = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_Devisenkommission = new BriraFen.Framework.UI.Controls.XButton();
			this.lbKGebuehr = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKGebuehr = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_AbschlussspesenFW = new BriraFen.Framework.UI.Controls.XButton();
			this.lbEuro3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesen = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbASpesen = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbWarning = new BriraFen.Framework.UI.Controls.XLabel();
			this.tcOptions.SuspendLayout();
			this.tabKonto.SuspendLayout();
			this.grpEroeffnungskurs.SuspendLayout();
			this.grpEuroVergleichskredit.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabKOptions.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.grpRisiko.SuspendLayout();
			this.grpEuroKredit.SuspendLayout();
			this.grpFremdwaehrung.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcOptions
			// 
			this.tcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tcOptions.Controls.Add(this.tabKonto);
			this.tcOptions.Controls.Add(this.tabKOptions);
			this.tcOptions.Location = new System.Drawing.Point(6, 6);
			this.tcOptions.Name = "tcOptions";
			this.tcOptions.SelectedIndex = 0;
			this.tcOptions.Size = new System.Drawing.Size(542, 352);
			this.tcOptions.TabIndex = 1;
			this.tcOptions.SelectedIndexChanged += new System.EventHandler(this.tcOptions_SelectedIndexChanged);
			// 
			// tabKonto
			// 
			this.tabKonto.Controls.Add(this.grpEroeffnungskurs);
			this.tabKonto.Controls.Add(this.grpEuroVergleichskredit);
			this.tabKonto.Controls.Add(this.groupBox1);
			this.tabKonto.Controls.Add(this.lbIstGleich1);
			this.tabKonto.Controls.Add(this.tbFWBetrag);
			this.tabKonto.Controls.Add(this.picEDatum);
			this.tabKonto.Controls.Add(this.tbETilgungRO);
			this.tabKonto.Controls.Add(this.lbDatum);
			this.tabKonto.Controls.Add(this.tbLfz);
			this.tabKonto.Controls.Add(this.lbLfz);
			this.tabKonto.Controls.Add(this.lbTilgungRO);
			this.tabKonto.Controls.Add(this.lbEuro1);
			this.tabKonto.Controls.Add(this.tbEBetrag);
			this.tabKonto.Controls.Add(this.lbEuro);
			this.tabKonto.Controls.Add(this.cbWaehrung);
			this.tabKonto.Controls.Add(this.lbFWBetrag);
			this.tabKonto.Controls.Add(this.lbInfo);
			this.tabKonto.Controls.Add(this.lnkLoadDefault);
			this.tabKonto.Controls.Add(this.pb_calc_datumRO);
			this.tabKonto.Controls.Add(this.picDatumRO);
			this.tabKonto.Controls.Add(this.lbRollOverTermin);
			this.tabKonto.Location = new System.Drawing.Point(4, 22);
			this.tabKonto.Name = "tabKonto";
			this.tabKonto.Size = new System.Drawing.Size(534, 326);
			this.tabKonto.TabIndex = 2;
			this.tabKonto.Text = "Konto";
			this.tabKonto.Click += new System.EventHandler(this.tabKonto_Click);
			// 
			// grpEroeffnungskurs
			// 
			this.grpEroeffnungskurs.Controls.Add(this.tbKSpanne);
			this.grpEroeffnungskurs.Controls.Add(this.lbKurs);
			this.grpEroeffnungskurs.Controls.Add(this.tbEKurs);
			this.grpEroeffnungskurs.Controls.Add(this.lbKSpanne);
			this.grpEroeffnungskurs.Controls.Add(this.pb_EKurs);
			this.grpEroeffnungskurs.Controls.Add(this.pb_default_Kursspanne);
			this.grpEroeffnungskurs.Location = new System.Drawing.Point(6, 78);
			this.grpEroeffnungskurs.Name = "grpEroeffnungskurs";
			this.grpEroeffnungskurs.Size = new System.Drawing.Size(500, 44);
			this.grpEroeffnungskurs.TabIndex = 17;
			this.grpEroeffnungskurs.TabStop = false;
			this.grpEroeffnungskurs.Text = "Kursinformation bei Kontoeröffnung";
			// 
			// tbKSpanne
			// 
			this.tbKSpanne.AllowNegativNumbers = false;
			this.tbKSpanne.CurrencyDecimalDigits = 4;
			this.tbKSpanne.ForeColor = System.Drawing.Color.Black;
			this.tbKSpanne.Location = new System.Drawing.Point(152, 18);
			this.tbKSpanne.Name = "tbKSpanne";
			this.tbKSpanne.NegativeColor = System.Drawing.Color.Red;
			this.tbKSpanne.NumberDigits = 12;
			this.tbKSpanne.PositiveColor = System.Drawing.Color.Black;
			this.tbKSpanne.Size = new System.Drawing.Size(50, 20);
			this.tbKSpanne.TabIndex = 1;
			this.tbKSpanne.Text = "0,0000";
			this.tbKSpanne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKSpanne.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbKurs
			// 
			this.lbKurs.Location = new System.Drawing.Point(258, 16);
			this.lbKurs.Name = "lbKurs";
			this.lbKurs.Size = new System.Drawing.Size(98, 23);
			this.lbKurs.TabIndex = 3;
			this.lbKurs.Text = "Eröffnungskurs";
			this.lbKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEKurs
			// 
			this.tbEKurs.AllowNegativNumbers = false;
			this.tbEKurs.CurrencyDecimalDigits = 5;
			this.tbEKurs.ForeColor = System.Drawing.Color.Black;
			this.tbEKurs.Location = new System.Drawing.Point(366, 18);
			this.tbEKurs.Name = "tbEKurs";
			this.tbEKurs.NegativeColor = System.Drawing.Color.Red;
			this.tbEKurs.NumberDigits = 10;
			this.tbEKurs.PositiveColor = System.Drawing.Color.Black;
			this.tbEKurs.Size = new System.Drawing.Size(88, 20);
			this.tbEKurs.TabIndex = 4;
			this.tbEKurs.Text = "0,00000";
			this.tbEKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEKurs.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
			// 
			// lbKSpanne
			// 
			this.lbKSpanne.Location = new System.Drawing.Point(8, 14);
			this.lbKSpanne.Name = "lbKSpanne";
			this.lbKSpanne.Size = new System.Drawing.Size(128, 23);
			this.lbKSpanne.TabIndex = 0;
			this.lbKSpanne.Text = "Kursspanne (enthalten)";
			this.lbKSpanne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_EKurs
			// 
			this.pb_EKurs.Location = new System.Drawing.Point(458, 18);
			this.pb_EKurs.Name = "pb_EKurs";
			this.pb_EKurs.Size = new System.Drawing.Size(20, 20);
			this.pb_EKurs.TabIndex = 5;
			this.pb_EKurs.Text = "<";
			// 
			// pb_default_Kursspanne
			// 
			this.pb_default_Kursspanne.Location = new System.Drawing.Point(208, 18);
			this.pb_default_Kursspanne.Name = "pb_default_Kursspanne";
			this.pb_default_Kursspanne.Size = new System.Drawing.Size(20, 20);
			this.pb_default_Kursspanne.TabIndex = 2;
			this.pb_default_Kursspanne.Text = "<";
			// 
			// grpEuroVergleichskredit
			// 
			this.grpEuroVergleichskredit.Controls.Add(this.chkEFixZins);
			this.grpEuroVergleichskredit.Controls.Add(this.tbZinsPeriode);
			this.grpEuroVergleichskredit.Controls.Add(this.cbZinsArtEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.lbZinsEGerundet);
			this.grpEuroVergleichskredit.Controls.Add(this.xLabel3);
			this.grpEuroVergleichskredit.Controls.Add(this.lbRundungE);
			this.grpEuroVergleichskredit.Controls.Add(this.lbGenauigkeitE);
			this.grpEuroVergleichskredit.Controls.Add(this.lbZinsMargeE);
			this.grpEuroVergleichskredit.Controls.Add(this.tbZinsmargeEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.pb_default_ZinsMargeEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.cbRundungsArtEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.cbRundungEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.tbZinsRundEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.lbEZinsE);
			this.grpEuroVergleichskredit.Controls.Add(this.tbEZinsEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.pb_default_EZinsEuro);
			this.grpEuroVergleichskredit.Location = new System.Drawing.Point(258, 122);
			this.grpEuroVergleichskredit.Name = "grpEuroVergleichskredit";
			this.grpEuroVergleichskredit.Size = new System.Drawing.Size(248, 172);
			this.grpEuroVergleichskredit.TabIndex = 19;
			this.grpEuroVergleichskredit.TabStop = false;
			this.grpEuroVergleichskredit.Text = "Zinsen Eurovergleichskredit";
			// 
			// chkEFixZins
			// 
			this.chkEFixZins.Location = new System.Drawing.Point(118, 138);
			this.chkEFixZins.Name = "chkEFixZins";
			this.chkEFixZins.Size = new System.Drawing.Size(42, 24);
			this.chkEFixZins.TabIndex = 13;
			this.chkEFixZins.Text = "&fix";
			// 
			// tbZinsPeriode
			// 
			this.tbZinsPeriode.Location = new System.Drawing.Point(6, 44);
			this.tbZinsPeriode.Name = "tbZinsPeriode";
			this.tbZinsPeriode.Size = new System.Drawing.Size(104, 23);
			this.tbZinsPeriode.TabIndex = 3;
			this.tbZinsPeriode.Text = "Zinsperiode";
			this.tbZinsPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbZinsArtEuro
			// 
			this.cbZinsArtEuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZinsArtEuro.Location = new System.Drawing.Point(116, 48);
			this.cbZinsArtEuro.Name = "cbZinsArtEuro";
			this.cbZinsArtEuro.Size = new System.Drawing.Size(110, 21);
			this.cbZinsArtEuro.TabIndex = 4;
			// 
			// lbZinsEGerundet
			// 
			this.lbZinsEGerundet.Location = new System.Drawing.Point(6, 138);
			this.lbZinsEGerundet.Name = "lbZinsEGerundet";
			this.lbZinsEGerundet.Size = new System.Drawing.Size(104, 23);
			this.lbZinsEGerundet.TabIndex = 12;
			this.lbZinsEGerundet.Text = "Zinssatz gerundet";
			this.lbZinsEGerundet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(228, 138);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(14, 23);
			this.xLabel3.TabIndex = 15;
			this.xLabel3.Text = "%";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRundungE
			// 
			this.lbRundungE.Location = new System.Drawing.Point(6, 90);
			this.lbRundungE.Name = "lbRundungE";
			this.lbRundungE.Size = new System.Drawing.Size(104, 23);
			this.lbRundungE.TabIndex = 7;
			this.lbRundungE.Text = "Rundung";
			this.lbRundungE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGenauigkeitE
			// 
			this.lbGenauigkeitE.Location = new System.Drawing.Point(6, 66);
			this.lbGenauigkeitE.Name = "lbGenauigkeitE";
			this.lbGenauigkeitE.Size = new System.Drawing.Size(104, 23);
			this.lbGenauigkeitE.TabIndex = 5;
			this.lbGenauigkeitE.Text = "Genauigkeit";
			this.lbGenauigkeitE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsMargeE
			// 
			this.lbZinsMargeE.Location = new System.Drawing.Point(6, 20);
			this.lbZinsMargeE.Name = "lbZinsMargeE";
			this.lbZinsMargeE.Size = new System.Drawing.Size(140, 23);
			this.lbZinsMargeE.TabIndex = 0;
			this.lbZinsMargeE.Text = "Zinsmarge (enthalten)";
			this.lbZinsMargeE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsmargeEuro
			// 
			this.tbZinsmargeEuro.AllowNegativNumbers = false;
			this.tbZinsmargeEuro.CurrencyDecimalDigits = 3;
			this.tbZinsmargeEuro.ForeColor = System.Drawing.Color.Black;
			this.tbZinsmargeEuro.Location = new System.Drawing.Point(154, 24);
			this.tbZinsmargeEuro.Name = "tbZinsmargeEuro";
			this.tbZinsmargeEuro.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsmargeEuro.NumberDigits = 12;
			this.tbZinsmargeEuro.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsmargeEuro.Size = new System.Drawing.Size(48, 20);
			this.tbZinsmargeEuro.TabIndex = 1;
			this.tbZinsmargeEuro.Text = "0,000";
			this.tbZinsmargeEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsmargeEuro.Value = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// pb_default_ZinsMargeEuro
			// 
			this.pb_default_ZinsMargeEuro.Location = new System.Drawing.Point(208, 24);
			this.pb_default_ZinsMargeEuro.Name = "pb_default_ZinsMargeEuro";
			this.pb_default_ZinsMargeEuro.Size = new System.Drawing.Size(18, 20);
			this.pb_default_ZinsMargeEuro.TabIndex = 2;
			this.pb_default_ZinsMargeEuro.Text = "<";
			// 
			// cbRundungsArtEuro
			// 
			this.cbRundungsArtEuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungsArtEuro.Location = new System.Drawing.Point(116, 70);
			this.cbRundungsArtEuro.Name = "cbRundungsArtEuro";
			this.cbRundungsArtEuro.Size = new System.Drawing.Size(110, 21);
			this.cbRundungsArtEuro.TabIndex = 6;
			// 
			// cbRundungEuro
			// 
			this.cbRundungEuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungEuro.Location = new System.Drawing.Point(116, 92);
			this.cbRundungEuro.Name = "cbRundungEuro";
			this.cbRundungEuro.Size = new System.Drawing.Size(110, 21);
			this.cbRundungEuro.TabIndex = 8;
			// 
			// tbZinsRundEuro
			// 
			this.tbZinsRundEuro.AllowNegativNumbers = false;
			this.tbZinsRundEuro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbZinsRundEuro.CurrencyDecimalDigits = 3;
			this.tbZinsRundEuro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbZinsRundEuro.ForeColor = System.Drawing.Color.Black;
			this.tbZinsRundEuro.Location = new System.Drawing.Point(166, 140);
			this.tbZinsRundEuro.Name = "tbZinsRundEuro";
			this.tbZinsRundEuro.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsRundEuro.NumberDigits = 6;
			this.tbZinsRundEuro.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsRundEuro.ReadOnly = true;
			this.tbZinsRundEuro.Size = new System.Drawing.Size(58, 20);
			this.tbZinsRundEuro.TabIndex = 14;
			this.tbZinsRundEuro.Text = "0,000";
			this.tbZinsRundEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsRundEuro.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// lbEZinsE
			// 
			this.lbEZinsE.Location = new System.Drawing.Point(6, 112);
			this.lbEZinsE.Name = "lbEZinsE";
			this.lbEZinsE.Size = new System.Drawing.Size(104, 23);
			this.lbEZinsE.TabIndex = 9;
			this.lbEZinsE.Text = "Eröffnungszinssatz";
			this.lbEZinsE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEZinsEuro
			// 
			this.tbEZinsEuro.AllowNegativNumbers = false;
			this.tbEZinsEuro.CurrencyDecimalDigits = 3;
			this.tbEZinsEuro.ForeColor = System.Drawing.Color.Black;
			this.tbEZinsEuro.Location = new System.Drawing.Point(116, 116);
			this.tbEZinsEuro.Name = "tbEZinsEuro";
			this.tbEZinsEuro.NegativeColor = System.Drawing.Color.Red;
			this.tbEZinsEuro.NumberDigits = 6;
			this.tbEZinsEuro.PositiveColor = System.Drawing.Color.Black;
			this.tbEZinsEuro.Size = new System.Drawing.Size(88, 20);
			this.tbEZinsEuro.TabIndex = 10;
			this.tbEZinsEuro.Text = "0,000";
			this.tbEZinsEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEZinsEuro.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			// 
			// pb_default_EZinsEuro
			// 
			this.pb_default_EZinsEuro.Location = new System.Drawing.Point(208, 116);
			this.pb_default_EZinsEuro.Name = "pb_default_EZinsEuro";
			this.pb_default_EZinsEuro.Size = new System.Drawing.Size(18, 20);
			this.pb_default_EZinsEuro.TabIndex = 11;
			this.pb_default_EZinsEuro.Text = "<";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbZinssatzFW);
			this.groupBox1.Controls.Add(this.lbProzent1);
			this.groupBox1.Controls.Add(this.xLabel1);
			this.groupBox1.Controls.Add(this.lbGenauigkeitFW);
			this.groupBox1.Controls.Add(this.lbZinsagio);
			this.groupBox1.Controls.Add(this.tbZinsagio);
			this.groupBox1.Controls.Add(this.pb_default_Zinsagio);
			this.groupBox1.Controls.Add(this.lbZinsArt);
			this.groupBox1.Controls.Add(this.cbZinsArt);
			this.groupBox1.Controls.Add(this.cbRundungsArt);
			this.groupBox1.Controls.Add(this.cbRundung);
			this.groupBox1.Controls.Add(this.tbZinsRund);
			this.groupBox1.Controls.Add(this.tbEZins);
			this.groupBox1.Controls.Add(this.pb_EZins);
			this.groupBox1.Controls.Add(this.lbEZins);
			this.groupBox1.Location = new System.Drawing.Point(6, 122);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(248, 172);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Zinsen Fremdwährungskredit";
			// 
			// lbZinssatzFW
			// 
			this.lbZinssatzFW.Location = new System.Drawing.Point(6, 140);
			this.lbZinssatzFW.Name = "lbZinssatzFW";
			this.lbZinssatzFW.Size = new System.Drawing.Size(144, 23);
			this.lbZinssatzFW.TabIndex = 12;
			this.lbZinssatzFW.Text = "Zinssatz gerundet";
			this.lbZinssatzFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent1
			// 
			this.lbProzent1.Location = new System.Drawing.Point(228, 140);
			this.lbProzent1.Name = "lbProzent1";
			this.lbProzent1.Size = new System.Drawing.Size(14, 23);
			this.lbProzent1.TabIndex = 14;
			this.lbProzent1.Text = "%";
			this.lbProzent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(6, 92);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(104, 23);
			this.xLabel1.TabIndex = 7;
			this.xLabel1.Text = "Rundung";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGenauigkeitFW
			// 
			this.lbGenauigkeitFW.Location = new System.Drawing.Point(6, 68);
			this.lbGenauigkeitFW.Name = "lbGenauigkeitFW";
			this.lbGenauigkeitFW.Size = new System.Drawing.Size(104, 23);
			this.lbGenauigkeitFW.TabIndex = 5;
			this.lbGenauigkeitFW.Text = "Genauigkeit";
			this.lbGenauigkeitFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsagio
			// 
			this.lbZinsagio.Location = new System.Drawing.Point(6, 20);
			this.lbZinsagio.Name = "lbZinsagio";
			this.lbZinsagio.Size = new System.Drawing.Size(146, 23);
			this.lbZinsagio.TabIndex = 0;
			this.lbZinsagio.Text = "Zinsmarge (enthalten)";
			this.lbZinsagio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsagio
			// 
			this.tbZinsagio.AllowNegativNumbers = false;
			this.tbZinsagio.CurrencyDecimalDigits = 3;
			this.tbZinsagio.ForeColor = System.Drawing.Color.Black;
			this.tbZinsagio.Location = new System.Drawing.Point(154, 24);
			this.tbZinsagio.Name = "tbZinsagio";
			this.tbZinsagio.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsagio.NumberDigits = 12;
			this.tbZinsagio.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsagio.Size = new System.Drawing.Size(48, 20);
			this.tbZinsagio.TabIndex = 1;
			this.tbZinsagio.Text = "0,000";
			this.tbZinsagio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsagio.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// pb_default_Zinsagio
			// 
			this.pb_default_Zinsagio.Location = new System.Drawing.Point(208, 24);
			this.pb_default_Zinsagio.Name = "pb_default_Zinsagio";
			this.pb_default_Zinsagio.Size = new System.Drawing.Size(18, 20);
			this.pb_default_Zinsagio.TabIndex = 2;
			this.pb_default_Zinsagio.Text = "<";
			// 
			// lbZinsArt
			// 
			this.lbZinsArt.Location = new System.Drawing.Point(6, 44);
			this.lbZinsArt.Name = "lbZinsArt";
			this.lbZinsArt.Size = new System.Drawing.Size(104, 23);
			this.lbZinsArt.TabIndex = 3;
			this.lbZinsArt.Text = "Zinsperiode";
			this.lbZinsArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbZinsArt
			// 
			this.cbZinsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZinsArt.Location = new System.Drawing.Point(116, 48);
			this.cbZinsArt.Name = "cbZinsArt";
			this.cbZinsArt.Size = new System.Drawing.Size(110, 21);
			this.cbZinsArt.TabIndex = 4;
			// 
			// cbRundungsArt
			// 
			this.cbRundungsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungsArt.Location = new System.Drawing.Point(116, 70);
			this.cbRundungsArt.Name = "cbRundungsArt";
			this.cbRundungsArt.Size = new System.Drawing.Size(110, 21);
			this.cbRundungsArt.TabIndex = 6;
			// 
			// cbRundung
			// 
			this.cbRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundung.Location = new System.Drawing.Point(116, 92);
			this.cbRundung.Name = "cbRundung";
			this.cbRundung.Size = new System.Drawing.Size(110, 21);
			this.cbRundung.TabIndex = 8;
			// 
			// tbZinsRund
			// 
			this.tbZinsRund.AllowNegativNumbers = false;
			this.tbZinsRund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbZinsRund.CurrencyDecimalDigits = 3;
			this.tbZinsRund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbZinsRund.ForeColor = System.Drawing.Color.Black;
			this.tbZinsRund.Location = new System.Drawing.Point(168, 140);
			this.tbZinsRund.Name = "tbZinsRund";
			this.tbZinsRund.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsRund.NumberDigits = 6;
			this.tbZinsRund.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsRund.ReadOnly = true;
			this.tbZinsRund.Size = new System.Drawing.Size(56, 20);
			this.tbZinsRund.TabIndex = 13;
			this.tbZinsRund.Text = "0,000";
			this.tbZinsRund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsRund.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// tbEZins
			// 
			this.tbEZins.AllowNegativNumbers = false;
			this.tbEZins.CurrencyDecimalDigits = 3;
			this.tbEZins.ForeColor = System.Drawing.Color.Black;
			this.tbEZins.Location = new System.Drawing.Point(116, 116);
			this.tbEZins.Name = "tbEZins";
			this.tbEZins.NegativeColor = System.Drawing.Color.Red;
			this.tbEZins.NumberDigits = 6;
			this.tbEZins.PositiveColor = System.Drawing.Color.Black;
			this.tbEZins.Size = new System.Drawing.Size(90, 20);
			this.tbEZins.TabIndex = 10;
			this.tbEZins.Text = "0,000";
			this.tbEZins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEZins.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
			// 
			// pb_EZins
			// 
			this.pb_EZins.Location = new System.Drawing.Point(208, 116);
			this.pb_EZins.Name = "pb_EZins";
			this.pb_EZins.Size = new System.Drawing.Size(18, 20);
			this.pb_EZins.TabIndex = 11;
			this.pb_EZins.Text = "<";
			// 
			// lbEZins
			// 
			this.lbEZins.Location = new System.Drawing.Point(6, 114);
			this.lbEZins.Name = "lbEZins";
			this.lbEZins.Size = new System.Drawing.Size(104, 23);
			this.lbEZins.TabIndex = 9;
			this.lbEZins.Text = "Eröffnungszinssatz";
			this.lbEZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbIstGleich1
			// 
			this.lbIstGleich1.Location = new System.Drawing.Point(290, 32);
			this.lbIstGleich1.Name = "lbIstGleich1";
			this.lbIstGleich1.Size = new System.Drawing.Size(22, 23);
			this.lbIstGleich1.TabIndex = 9;
			this.lbIstGleich1.Text = "= (";
			this.lbIstGleich1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbFWBetrag
			// 
			this.tbFWBetrag.AllowNegativNumbers = false;
			this.tbFWBetrag.CurrencyDecimalDigits = 2;
			this.tbFWBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbFWBetrag.Location = new System.Drawing.Point(128, 32);
			this.tbFWBetrag.Name = "tbFWBetrag";
			this.tbFWBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbFWBetrag.NumberDigits = 12;
			this.tbFWBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbFWBetrag.TabIndex = 7;
			this.tbFWBetrag.Text = "0,00";
			this.tbFWBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFWBetrag.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// picEDatum
			// 
			this.picEDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picEDatum.Location = new System.Drawing.Point(128, 8);
			this.picEDatum.Name = "picEDatum";
			this.picEDatum.Size = new System.Drawing.Size(100, 20);
			this.picEDatum.TabIndex = 1;
			// 
			// tbETilgungRO
			// 
			this.tbETilgungRO.AllowNegativNumbers = false;
			this.tbETilgungRO.CurrencyDecimalDigits = 2;
			this.tbETilgungRO.ForeColor = System.Drawing.Color.Black;
			this.tbETilgungRO.Location = new System.Drawing.Point(314, 56);
			this.tbETilgungRO.Name = "tbETilgungRO";
			this.tbETilgungRO.NegativeColor = System.Drawing.Color.Red;
			this.tbETilgungRO.NumberDigits = 12;
			this.tbETilgungRO.PositiveColor = System.Drawing.Color.Black;
			this.tbETilgungRO.TabIndex = 15;
			this.tbETilgungRO.Text = "0,00";
			this.tbETilgungRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbETilgungRO.Value = new decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// lbDatum
			// 
			this.lbDatum.Location = new System.Drawing.Point(6, 6);
			this.lbDatum.Name = "lbDatum";
			this.lbDatum.Size = new System.Drawing.Size(116, 23);
			this.lbDatum.TabIndex = 0;
			this.lbDatum.Text = "Eröffnungsdatum";
			this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLfz
			// 
			this.tbLfz.AllowNegativNumbers = false;
			this.tbLfz.CurrencyDecimalDigits = 0;
			this.tbLfz.ForeColor = System.Drawing.Color.Black;
			this.tbLfz.Location = new System.Drawing.Point(128, 56);
			this.tbLfz.Name = "tbLfz";
			this.tbLfz.NegativeColor = System.Drawing.Color.Red;
			this.tbLfz.NumberDigits = 3;
			this.tbLfz.PositiveColor = System.Drawing.Color.Black;
			this.tbLfz.Size = new System.Drawing.Size(56, 20);
			this.tbLfz.TabIndex = 13;
			this.tbLfz.Text = "0";
			this.tbLfz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLfz.Value = new decimal(new int[] {
														 0,
														 0,
														 0,
														 0});
			// 
			// lbLfz
			// 
			this.lbLfz.Location = new System.Drawing.Point(6, 54);
			this.lbLfz.Name = "lbLfz";
			this.lbLfz.Size = new System.Drawing.Size(116, 23);
			this.lbLfz.TabIndex = 12;
			this.lbLfz.Text = "Laufzeit in Monaten";
			this.lbLfz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTilgungRO
			// 
			this.lbTilgungRO.Location = new System.Drawing.Point(190, 54);
			this.lbTilgungRO.Name = "lbTilgungRO";
			this.lbTilgungRO.Size = new System.Drawing.Size(122, 22);
			this.lbTilgungRO.TabIndex = 14;
			this.lbTilgungRO.Text = "Tilgung zum Zinstermin";
			this.lbTilgungRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEuro1
			// 
			this.lbEuro1.Location = new System.Drawing.Point(416, 52);
			this.lbEuro1.Name = "lbEuro1";
			this.lbEuro1.Size = new System.Drawing.Size(16, 23);
			this.lbEuro1.TabIndex = 16;
			this.lbEuro1.Text = "€";
			this.lbEuro1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEBetrag
			// 
			this.tbEBetrag.AllowNegativNumbers = false;
			this.tbEBetrag.CurrencyDecimalDigits = 2;
			this.tbEBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbEBetrag.Location = new System.Drawing.Point(314, 34);
			this.tbEBetrag.Name = "tbEBetrag";
			this.tbEBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbEBetrag.NumberDigits = 12;
			this.tbEBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbEBetrag.TabIndex = 10;
			this.tbEBetrag.Text = "0,00";
			this.tbEBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEBetrag.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbEuro
			// 
			this.lbEuro.Location = new System.Drawing.Point(416, 34);
			this.lbEuro.Name = "lbEuro";
			this.lbEuro.Size = new System.Drawing.Size(24, 20);
			this.lbEuro.TabIndex = 11;
			this.lbEuro.Text = "€ )";
			this.lbEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbWaehrung
			// 
			this.cbWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWaehrung.ItemHeight = 13;
			this.cbWaehrung.Location = new System.Drawing.Point(232, 32);
			this.cbWaehrung.Name = "cbWaehrung";
			this.cbWaehrung.Size = new System.Drawing.Size(54, 21);
			this.cbWaehrung.TabIndex = 8;
			// 
			// lbFWBetrag
			// 
			this.lbFWBetrag.Location = new System.Drawing.Point(6, 30);
			this.lbFWBetrag.Name = "lbFWBetrag";
			this.lbFWBetrag.Size = new System.Drawing.Size(116, 23);
			this.lbFWBetrag.TabIndex = 6;
			this.lbFWBetrag.Text = "Kreditbetrag";
			this.lbFWBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInfo
			// 
			this.lbInfo.ForeColor = System.Drawing.Color.Red;
			this.lbInfo.Location = new System.Drawing.Point(10, 300);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(496, 18);
			this.lbInfo.TabIndex = 20;
			// 
			// lnkLoadDefault
			// 
			this.lnkLoadDefault.Location = new System.Drawing.Point(442, 6);
			this.lnkLoadDefault.Name = "lnkLoadDefault";
			this.lnkLoadDefault.Size = new System.Drawing.Size(94, 20);
			this.lnkLoadDefault.TabIndex = 5;
			this.lnkLoadDefault.TabStop = true;
			this.lnkLoadDefault.Text = "Standardwerte ...";
			this.lnkLoadDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_calc_datumRO
			// 
			this.pb_calc_datumRO.Location = new System.Drawing.Point(418, 8);
			this.pb_calc_datumRO.Name = "pb_calc_datumRO";
			this.pb_calc_datumRO.Size = new System.Drawing.Size(20, 20);
			this.pb_calc_datumRO.TabIndex = 4;
			this.pb_calc_datumRO.Text = "<";
			// 
			// picDatumRO
			// 
			this.picDatumRO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picDatumRO.Location = new System.Drawing.Point(314, 8);
			this.picDatumRO.Name = "picDatumRO";
			this.picDatumRO.Size = new System.Drawing.Size(100, 20);
			this.picDatumRO.TabIndex = 3;
			// 
			// lbRollOverTermin
			// 
			this.lbRollOverTermin.Location = new System.Drawing.Point(232, 6);
			this.lbRollOverTermin.Name = "lbRollOverTermin";
			this.lbRollOverTermin.Size = new System.Drawing.Size(80, 24);
			this.lbRollOverTermin.TabIndex = 2;
			this.lbRollOverTermin.Text = "nächster Rollovertermin";
			this.lbRollOverTermin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabKOptions
			// 
			this.tabKOptions.Controls.Add(this.groupBox3);
			this.tabKOptions.Controls.Add(this.grpRisiko);
			this.tabKOptions.Controls.Add(this.grpEuroKredit);
			this.tabKOptions.Controls.Add(this.grpFremdwaehrung);
			this.tabKOptions.Controls.Add(this.lbWarning);
			this.tabKOptions.Location = new System.Drawing.Point(4, 22);
			this.tabKOptions.Name = "tabKOptions";
			this.tabKOptions.Size = new System.Drawing.Size(534, 326);
			this.tabKOptions.TabIndex = 0;
			this.tabKOptions.Text = "Spesen, Riskmanagement";
			this.tabKOptions.Visible = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lbKUrsspanneRO);
			this.groupBox3.Controls.Add(this.lbProzent5);
			this.groupBox3.Controls.Add(this.lbZinsMargeRO);
			this.groupBox3.Controls.Add(this.lbDevisenkommistionRO);
			this.groupBox3.Controls.Add(this.tbDKommRO);
			this.groupBox3.Controls.Add(this.lbProzent4);
			this.groupBox3.Controls.Add(this.pb_default_DKommRO);
			this.groupBox3.Controls.Add(this.tbZinsagioRO);
			this.groupBox3.Controls.Add(this.pb_default_ZinsagioRO);
			this.groupBox3.Controls.Add(this.tbKSpanneRO);
			this.groupBox3.Controls.Add(this.pb_default_KursspanneRO);
			this.groupBox3.Location = new System.Drawing.Point(266, 108);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(266, 126);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Rollovertermine Standardwerte";
			// 
			// lbKUrsspanneRO
			// 
			this.lbKUrsspanneRO.Location = new System.Drawing.Point(6, 68);
			this.lbKUrsspanneRO.Name = "lbKUrsspanneRO";
			this.lbKUrsspanneRO.Size = new System.Drawing.Size(130, 23);
			this.lbKUrsspanneRO.TabIndex = 8;
			this.lbKUrsspanneRO.Text = "Kursspanne";
			this.lbKUrsspanneRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent5
			// 
			this.lbProzent5.Location = new System.Drawing.Point(216, 44);
			this.lbProzent5.Name = "lbProzent5";
			this.lbProzent5.Size = new System.Drawing.Size(18, 23);
			this.lbProzent5.TabIndex = 6;
			this.lbProzent5.Text = "%";
			this.lbProzent5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsMargeRO
			// 
			this.lbZinsMargeRO.Location = new System.Drawing.Point(6, 44);
			this.lbZinsMargeRO.Name = "lbZinsMargeRO";
			this.lbZinsMargeRO.Size = new System.Drawing.Size(130, 23);
			this.lbZinsMargeRO.TabIndex = 4;
			this.lbZinsMargeRO.Text = "Zinsmarge";
			this.lbZinsMargeRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDevisenkommistionRO
			// 
			this.lbDevisenkommistionRO.Location = new System.Drawing.Point(6, 20);
			this.lbDevisenkommistionRO.Name = "lbDevisenkommistionRO";
			this.lbDevisenkommistionRO.Size = new System.Drawing.Size(130, 23);
			this.lbDevisenkommistionRO.TabIndex = 0;
			this.lbDevisenkommistionRO.Text = "Devisenkommission";
			this.lbDevisenkommistionRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDKommRO
			// 
			this.tbDKommRO.CurrencyDecimalDigits = 3;
			this.tbDKommRO.ForeColor = System.Drawing.Color.Black;
			this.tbDKommRO.Location = new System.Drawing.Point(162, 20);
			this.tbDKommRO.Name = "tbDKommRO";
			this.tbDKommRO.NegativeColor = System.Drawing.Color.Red;
			this.tbDKommRO.NumberDigits = 12;
			this.tbDKommRO.PositiveColor = System.Drawing.Color.Black;
			this.tbDKommRO.Size = new System.Drawing.Size(50, 20);
			this.tbDKommRO.TabIndex = 1;
			this.tbDKommRO.Text = "0,000";
			this.tbDKommRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDKommRO.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbProzent4
			// 
			this.lbProzent4.Location = new System.Drawing.Point(216, 20);
			this.lbProzent4.Name = "lbProzent4";
			this.lbProzent4.Size = new System.Drawing.Size(18, 23);
			this.lbProzent4.TabIndex = 2;
			this.lbProzent4.Text = "%";
			this.lbProzent4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_default_DKommRO
			// 
			this.pb_default_DKommRO.Location = new System.Drawing.Point(238, 22);
			this.pb_default_DKommRO.Name = "pb_default_DKommRO";
			this.pb_default_DKommRO.Size = new System.Drawing.Size(20, 20);
			this.pb_default_DKommRO.TabIndex = 3;
			this.pb_default_DKommRO.Text = "<";
			// 
			// tbZinsagioRO
			// 
			this.tbZinsagioRO.CurrencyDecimalDigits = 3;
			this.tbZinsagioRO.ForeColor = System.Drawing.Color.Black;
			this.tbZinsagioRO.Location = new System.Drawing.Point(162, 44);
			this.tbZinsagioRO.Name = "tbZinsagioRO";
			this.tbZinsagioRO.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsagioRO.NumberDigits = 12;
			this.tbZinsagioRO.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsagioRO.Size = new System.Drawing.Size(50, 20);
			this.tbZinsagioRO.TabIndex = 5;
			this.tbZinsagioRO.Text = "0,000";
			this.tbZinsagioRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsagioRO.Value = new decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// pb_default_ZinsagioRO
			// 
			this.pb_default_ZinsagioRO.Location = new System.Drawing.Point(238, 46);
			this.pb_default_ZinsagioRO.Name = "pb_default_ZinsagioRO";
			this.pb_default_ZinsagioRO.Size = new System.Drawing.Size(20, 20);
			this.pb_default_ZinsagioRO.TabIndex = 7;
			this.pb_default_ZinsagioRO.Text = "<";
			// 
			// tbKSpanneRO
			// 
			this.tbKSpanneRO.CurrencyDecimalDigits = 4;
			this.tbKSpanneRO.ForeColor = System.Drawing.Color.Black;
			this.tbKSpanneRO.Location = new System.Drawing.Point(162, 66);
			this.tbKSpanneRO.Name = "tbKSpanneRO";
			this.tbKSpanneRO.NegativeColor = System.Drawing.Color.Red;
			this.tbKSpanneRO.NumberDigits = 12;
			this.tbKSpanneRO.PositiveColor = System.Drawing.Color.Black;
			this.tbKSpanneRO.Size = new System.Drawing.Size(50, 20);
			this.tbKSpanneRO.TabIndex = 9;
			this.tbKSpanneRO.Text = "0,0000";
			this.tbKSpanneRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKSpanneRO.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			// 
			// pb_default_KursspanneRO
			// 
			this.pb_default_KursspanneRO.Location = new System.Drawing.Point(238, 68);
			this.pb_default_KursspanneRO.Name = "pb_default_KursspanneRO";
			this.pb_default_KursspanneRO.Size = new System.Drawing.Size(20, 20);
			this.pb_default_KursspanneRO.TabIndex = 11;
			this.pb_default_KursspanneRO.Text = "<";
			// 
			// grpRisiko
			// 
			this.grpRisiko.Controls.Add(this.xLabel4);
			this.grpRisiko.Controls.Add(this.lbZinsWarnO);
			this.grpRisiko.Controls.Add(this.lbInfo2);
			this.grpRisiko.Controls.Add(this.lbKWarnU);
			this.grpRisiko.Controls.Add(this.lbInfo1);
			this.grpRisiko.Controls.Add(this.tbKWarnO);
			this.grpRisiko.Controls.Add(this.lbKWarnO);
			this.grpRisiko.Controls.Add(this.pb_default_KurswarnungO);
			this.grpRisiko.Controls.Add(this.tbKWarnU);
			this.grpRisiko.Controls.Add(this.pb_default_KurswarnungU);
			this.grpRisiko.Controls.Add(this.tbZWarnO);
			this.grpRisiko.Controls.Add(this.pb_default_Zinswarnung);
			this.grpRisiko.Location = new System.Drawing.Point(6, 108);
			this.grpRisiko.Name = "grpRisiko";
			this.grpRisiko.Size = new System.Drawing.Size(258, 126);
			this.grpRisiko.TabIndex = 2;
			this.grpRisiko.TabStop = false;
			this.grpRisiko.Text = "Risikomanagement - Warnung,";
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(172, 76);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(49, 23);
			this.xLabel4.TabIndex = 10;
			this.xLabel4.Text = "% steigt.";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsWarnO
			// 
			this.lbZinsWarnO.Location = new System.Drawing.Point(8, 74);
			this.lbZinsWarnO.Name = "lbZinsWarnO";
			this.lbZinsWarnO.Size = new System.Drawing.Size(84, 23);
			this.lbZinsWarnO.TabIndex = 8;
			this.lbZinsWarnO.Text = "wenn Zins um";
			this.lbZinsWarnO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInfo2
			// 
			this.lbInfo2.Location = new System.Drawing.Point(172, 50);
			this.lbInfo2.Name = "lbInfo2";
			this.lbInfo2.Size = new System.Drawing.Size(49, 23);
			this.lbInfo2.TabIndex = 6;
			this.lbInfo2.Text = "% fällt.";
			this.lbInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKWarnU
			// 
			this.lbKWarnU.Location = new System.Drawing.Point(8, 48);
			this.lbKWarnU.Name = "lbKWarnU";
			this.lbKWarnU.Size = new System.Drawing.Size(84, 23);
			this.lbKWarnU.TabIndex = 4;
			this.lbKWarnU.Text = "wenn Kurs um";
			this.lbKWarnU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInfo1
			// 
			this.lbInfo1.Location = new System.Drawing.Point(172, 22);
			this.lbInfo1.Name = "lbInfo1";
			this.lbInfo1.Size = new System.Drawing.Size(49, 23);
			this.lbInfo1.TabIndex = 2;
			this.lbInfo1.Text = "% steigt.";
			this.lbInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKWarnO
			// 
			this.tbKWarnO.CurrencyDecimalDigits = 2;
			this.tbKWarnO.ForeColor = System.Drawing.Color.Black;
			this.tbKWarnO.Location = new System.Drawing.Point(118, 24);
			this.tbKWarnO.Name = "tbKWarnO";
			this.tbKWarnO.NegativeColor = System.Drawing.Color.Red;
			this.tbKWarnO.NumberDigits = 12;
			this.tbKWarnO.PositiveColor = System.Drawing.Color.Black;
			this.tbKWarnO.Size = new System.Drawing.Size(50, 20);
			this.tbKWarnO.TabIndex = 1;
			this.tbKWarnO.Text = "0,00";
			this.tbKWarnO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKWarnO.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// lbKWarnO
			// 
			this.lbKWarnO.Location = new System.Drawing.Point(8, 22);
			this.lbKWarnO.Name = "lbKWarnO";
			this.lbKWarnO.Size = new System.Drawing.Size(84, 23);
			this.lbKWarnO.TabIndex = 0;
			this.lbKWarnO.Text = "wenn Kurs um";
			this.lbKWarnO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_default_KurswarnungO
			// 
			this.pb_default_KurswarnungO.Location = new System.Drawing.Point(226, 24);
			this.pb_default_KurswarnungO.Name = "pb_default_KurswarnungO";
			this.pb_default_KurswarnungO.Size = new System.Drawing.Size(20, 20);
			this.pb_default_KurswarnungO.TabIndex = 3;
			this.pb_default_KurswarnungO.Text = "<";
			// 
			// tbKWarnU
			// 
			this.tbKWarnU.CurrencyDecimalDigits = 2;
			this.tbKWarnU.ForeColor = System.Drawing.Color.Black;
			this.tbKWarnU.Location = new System.Drawing.Point(118, 50);
			this.tbKWarnU.Name = "tbKWarnU";
			this.tbKWarnU.NegativeColor = System.Drawing.Color.Red;
			this.tbKWarnU.NumberDigits = 12;
			this.tbKWarnU.PositiveColor = System.Drawing.Color.Black;
			this.tbKWarnU.Size = new System.Drawing.Size(50, 20);
			this.tbKWarnU.TabIndex = 5;
			this.tbKWarnU.Text = "0,00";
			this.tbKWarnU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKWarnU.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// pb_default_KurswarnungU
			// 
			this.pb_default_KurswarnungU.Location = new System.Drawing.Point(226, 50);
			this.pb_default_KurswarnungU.Name = "pb_default_KurswarnungU";
			this.pb_default_KurswarnungU.Size = new System.Drawing.Size(20, 20);
			this.pb_default_KurswarnungU.TabIndex = 7;
			this.pb_default_KurswarnungU.Text = "<";
			// 
			// tbZWarnO
			// 
			this.tbZWarnO.CurrencyDecimalDigits = 2;
			this.tbZWarnO.ForeColor = System.Drawing.Color.Black;
			this.tbZWarnO.Location = new System.Drawing.Point(118, 76);
			this.tbZWarnO.Name = "tbZWarnO";
			this.tbZWarnO.NegativeColor = System.Drawing.Color.Red;
			this.tbZWarnO.NumberDigits = 12;
			this.tbZWarnO.PositiveColor = System.Drawing.Color.Black;
			this.tbZWarnO.Size = new System.Drawing.Size(50, 20);
			this.tbZWarnO.TabIndex = 9;
			this.tbZWarnO.Text = "0,00";
			this.tbZWarnO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZWarnO.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// pb_default_Zinswarnung
			// 
			this.pb_default_Zinswarnung.Location = new System.Drawing.Point(226, 78);
			this.pb_default_Zinswarnung.Name = "pb_default_Zinswarnung";
			this.pb_default_Zinswarnung.Size = new System.Drawing.Size(20, 20);
			this.pb_default_Zinswarnung.TabIndex = 11;
			this.pb_default_Zinswarnung.Text = "<";
			// 
			// grpEuroKredit
			// 
			this.grpEuroKredit.Controls.Add(this.lbEuro5);
			this.grpEuroKredit.Controls.Add(this.xLabel2);
			this.grpEuroKredit.Controls.Add(this.lbKGebuehrV);
			this.grpEuroKredit.Controls.Add(this.tbKGebuehrV);
			this.grpEuroKredit.Controls.Add(this.pb_default_AbschlussspesenE);
			this.grpEuroKredit.Controls.Add(this.lbASpesenV);
			this.grpEuroKredit.Controls.Add(this.tbASpesenV);
			this.grpEuroKredit.Location = new System.Drawing.Point(266, 4);
			this.grpEuroKredit.Name = "grpEuroKredit";
			this.grpEuroKredit.Size = new System.Drawing.Size(266, 102);
			this.grpEuroKredit.TabIndex = 1;
			this.grpEuroKredit.TabStop = false;
			this.grpEuroKredit.Text = "Spesen, Gebühren Eurovergleichskredit";
			// 
			// lbEuro5
			// 
			this.lbEuro5.Location = new System.Drawing.Point(216, 48);
			this.lbEuro5.Name = "lbEuro5";
			this.lbEuro5.Size = new System.Drawing.Size(18, 23);
			this.lbEuro5.TabIndex = 5;
			this.lbEuro5.Text = "€";
			this.lbEuro5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(216, 22);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(18, 23);
			this.xLabel2.TabIndex = 2;
			this.xLabel2.Text = "€";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKGebuehrV
			// 
			this.lbKGebuehrV.Location = new System.Drawing.Point(8, 20);
			this.lbKGebuehrV.Name = "lbKGebuehrV";
			this.lbKGebuehrV.Size = new System.Drawing.Size(116, 23);
			this.lbKGebuehrV.TabIndex = 0;
			this.lbKGebuehrV.Text = "Kreditgebühren";
			this.lbKGebuehrV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKGebuehrV
			// 
			this.tbKGebuehrV.AllowNegativNumbers = false;
			this.tbKGebuehrV.CurrencyDecimalDigits = 2;
			this.tbKGebuehrV.ForeColor = System.Drawing.Color.Black;
			this.tbKGebuehrV.Location = new System.Drawing.Point(134, 22);
			this.tbKGebuehrV.Name = "tbKGebuehrV";
			this.tbKGebuehrV.NegativeColor = System.Drawing.Color.Red;
			this.tbKGebuehrV.NumberDigits = 12;
			this.tbKGebuehrV.PositiveColor = System.Drawing.Color.Black;
			this.tbKGebuehrV.Size = new System.Drawing.Size(80, 20);
			this.tbKGebuehrV.TabIndex = 1;
			this.tbKGebuehrV.Text = "0,00";
			this.tbKGebuehrV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKGebuehrV.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			// 
			// pb_default_AbschlussspesenE
			// 
			this.pb_default_AbschlussspesenE.Location = new System.Drawing.Point(238, 48);
			this.pb_default_AbschlussspesenE.Name = "pb_default_AbschlussspesenE";
			this.pb_default_AbschlussspesenE.Size = new System.Drawing.Size(20, 20);
			this.pb_default_AbschlussspesenE.TabIndex = 6;
			this.pb_default_AbschlussspesenE.Text = "<";
			// 
			// lbASpesenV
			// 
			this.lbASpesenV.Location = new System.Drawing.Point(8, 46);
			this.lbASpesenV.Name = "lbASpesenV";
			this.lbASpesenV.Size = new System.Drawing.Size(116, 23);
			this.lbASpesenV.TabIndex = 3;
			this.lbASpesenV.Text = "Abschlussspesen pm";
			this.lbASpesenV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbASpesenV
			// 
			this.tbASpesenV.AllowNegativNumbers = false;
			this.tbASpesenV.CurrencyDecimalDigits = 2;
			this.tbASpesenV.ForeColor = System.Drawing.Color.Black;
			this.tbASpesenV.Location = new System.Drawing.Point(134, 48);
			this.tbASpesenV.Name = "tbASpesenV";
			this.tbASpesenV.NegativeColor = System.Drawing.Color.Red;
			this.tbASpesenV.NumberDigits = 12;
			this.tbASpesenV.PositiveColor = System.Drawing.Color.Black;
			this.tbASpesenV.Size = new System.Drawing.Size(80, 20);
			this.tbASpesenV.TabIndex = 4;
			this.tbASpesenV.Text = "0,00";
			this.tbASpesenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbASpesenV.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// grpFremdwaehrung
			// 
			this.grpFremdwaehrung.Controls.Add(this.lbEuro2);
			this.grpFremdwaehrung.Controls.Add(this.lbProzent2);
			this.grpFremdwaehrung.Controls.Add(this.lbDKomm);
			this.grpFremdwaehrung.Controls.Add(this.tbDKomm);
			this.grpFremdwaehrung.Controls.Add(this.pb_default_Devisenkommission);
			this.grpFremdwaehrung.Controls.Add(this.lbKGebuehr);
			this.grpFremdwaehrung.Controls.Add(this.tbKGebuehr);
			this.grpFremdwaehrung.Controls.Add(this.pb_default_AbschlussspesenFW);
			this.grpFremdwaehrung.Controls.Add(this.lbEuro3);
			this.grpFremdwaehrung.Controls.Add(this.tbASpesen);
			this.grpFremdwaehrung.Controls.Add(this.lbASpesen);
			this.grpFremdwaehrung.Location = new System.Drawing.Point(4, 4);
			this.grpFremdwaehrung.Name = "grpFremdwaehrung";
			this.grpFremdwaehrung.Size = new System.Drawing.Size(258, 102);
			this.grpFremdwaehrung.TabIndex = 0;
			this.grpFremdwaehrung.TabStop = false;
			this.grpFremdwaehrung.Text = "Spesen, Gebühren Fremdwährungskredit";
			// 
			// lbEuro2
			// 
			this.lbEuro2.Location = new System.Drawing.Point(210, 46);
			this.lbEuro2.Name = "lbEuro2";
			this.lbEuro2.Size = new System.Drawing.Size(18, 23);
			this.lbEuro2.TabIndex = 7;
			this.lbEuro2.Text = "€";
			this.lbEuro2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent2
			// 
			this.lbProzent2.Location = new System.Drawing.Point(210, 22);
			this.lbProzent2.Name = "lbProzent2";
			this.lbProzent2.Size = new System.Drawing.Size(18, 23);
			this.lbProzent2.TabIndex = 3;
			this.lbProzent2.Text = "%";
			this.lbProzent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDKomm
			// 
			this.lbDKomm.Location = new System.Drawing.Point(8, 22);
			this.lbDKomm.Name = "lbDKomm";
			this.lbDKomm.Size = new System.Drawing.Size(118, 23);
			this.lbDKomm.TabIndex = 0;
			this.lbDKomm.Text = "Devisenkommission";
			this.lbDKomm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDKomm
			// 
			this.tbDKomm.AllowNegativNumbers = false;
			this.tbDKomm.CurrencyDecimalDigits = 3;
			this.tbDKomm.ForeColor = System.Drawing.Color.Black;
			this.tbDKomm.Location = new System.Drawing.Point(156, 24);
			this.tbDKomm.Name = "tbDKomm";
			this.tbDKomm.NegativeColor = System.Drawing.Color.Red;
			this.tbDKomm.NumberDigits = 12;
			this.tbDKomm.PositiveColor = System.Drawing.Color.Black;
			this.tbDKomm.Size = new System.Drawing.Size(50, 20);
			this.tbDKomm.TabIndex = 1;
			this.tbDKomm.Text = "0,000";
			this.tbDKomm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDKomm.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
			// 
			// pb_default_Devisenkommission
			// 
			this.pb_default_Devisenkommission.Location = new System.Drawing.Point(230, 24);
			this.pb_default_Devisenkommission.Name = "pb_default_Devisenkommission";
			this.pb_default_Devisenkommission.Size = new System.Drawing.Size(20, 20);
			this.pb_default_Devisenkommission.TabIndex = 4;
			this.pb_default_Devisenkommission.Text = "<";
			// 
			// lbKGebuehr
			// 
			this.lbKGebuehr.Location = new System.Drawing.Point(8, 46);
			this.lbKGebuehr.Name = "lbKGebuehr";
			this.lbKGebuehr.Size = new System.Drawing.Size(118, 23);
			this.lbKGebuehr.TabIndex = 5;
			this.lbKGebuehr.Text = "Kreditgebühren";
			this.lbKGebuehr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKGebuehr
			// 
			this.tbKGebuehr.AllowNegativNumbers = false;
			this.tbKGebuehr.CurrencyDecimalDigits = 2;
			this.tbKGebuehr.ForeColor = System.Drawing.Color.Black;
			this.tbKGebuehr.Location = new System.Drawing.Point(126, 46);
			this.tbKGebuehr.Name = "tbKGebuehr";
			this.tbKGebuehr.NegativeColor = System.Drawing.Color.Red;
			this.tbKGebuehr.NumberDigits = 12;
			this.tbKGebuehr.PositiveColor = System.Drawing.Color.Black;
			this.tbKGebuehr.Size = new System.Drawing.Size(80, 20);
			this.tbKGebuehr.TabIndex = 6;
			this.tbKGebuehr.Text = "0,00";
			this.tbKGebuehr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKGebuehr.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// pb_default_AbschlussspesenFW
			// 
			this.pb_default_AbschlussspesenFW.Location = new System.Drawing.Point(230, 72);
			this.pb_default_AbschlussspesenFW.Name = "pb_default_AbschlussspesenFW";
			this.pb_default_AbschlussspesenFW.Size = new System.Drawing.Size(20, 20);
			this.pb_default_AbschlussspesenFW.TabIndex = 0;
			this.pb_default_AbschlussspesenFW.Text = "<";
			// 
			// lbEuro3
			// 
			this.lbEuro3.Location = new System.Drawing.Point(210, 68);
			this.lbEuro3.Name = "lbEuro3";
			this.lbEuro3.Size = new System.Drawing.Size(18, 23);
			this.lbEuro3.TabIndex = 10;
			this.lbEuro3.Text = "€";
			this.lbEuro3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbASpesen
			// 
			this.tbASpesen.AllowNegativNumbers = false;
			this.tbASpesen.CurrencyDecimalDigits = 2;
			this.tbASpesen.ForeColor = System.Drawing.Color.Black;
			this.tbASpesen.Location = new System.Drawing.Point(126, 72);
			this.tbASpesen.Name = "tbASpesen";
			this.tbASpesen.NegativeColor = System.Drawing.Color.Red;
			this.tbASpesen.NumberDigits = 12;
			this.tbASpesen.PositiveColor = System.Drawing.Color.Black;
			this.tbASpesen.Size = new System.Drawing.Size(80, 20);
			this.tbASpesen.TabIndex = 9;
			this.tbASpesen.Text = "0,00";
			this.tbASpesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbASpesen.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbASpesen
			// 
			this.lbASpesen.Location = new System.Drawing.Point(8, 70);
			this.lbASpesen.Name = "lbASpesen";
			this.lbASpesen.Size = new System.Drawing.Size(118, 23);
			this.lbASpesen.TabIndex = 8;
			this.lbASpesen.Text = "Abschlussspesen pm";
			this.lbASpesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbWarning
			// 
			this.lbWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbWarning.ForeColor = System.Drawing.Color.Blue;
			this.lbWarning.Location = new System.Drawing.Point(8, 236);
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size(524, 28);
			this.lbWarning.TabIndex = 4;
			this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FwKontoEditor_vo
			// 
			this.Controls.Add(this.tcOptions);
			this.Name = "FwKontoEditor_vo";
			this.Size = new System.Drawing.Size(554, 364);
			this.tcOptions.ResumeLayout(false);
			this.tabKonto.ResumeLayout(false);
			this.grpEroeffnungskurs.ResumeLayout(false);
			this.grpEuroVergleichskredit.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabKOptions.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.grpRisiko.ResumeLayout(false);
			this.grpEuroKredit.ResumeLayout(false);
			this.grpFremdwaehrung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Subscribed in InitializeComponent, so it runs on every switch between the Konto page and
		/// the options page.
		/// </summary>
		private void tcOptions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Subscribed to tabKonto.Click. The event fires only for clicks on the page surface, not
		/// for clicks on its child controls.
		/// </summary>
		private void tabKonto_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
