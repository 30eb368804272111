/*
 * Binds a FoerderVorlage_24 model to a form of read-only loan figures and editable ecological
 * grant fields. The host sets FoerderVorlage first, then calls OnViewerLoad once to add tooltips,
 * the image and change handlers. OnViewerActivate copies the model into the controls and checks
 * area and household size. After that, each edit writes straight back into the model, and the
 * Jungfamilie and Wartung boxes also refresh the values that depend on them. OnViewerDeactivate
 * validates the model and returns whether it is valid, so the host can hold the user on the page.
 */
#region using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

#endregion
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls {
	/// <summary>
	/// Presents one FoerderVorlage_24 model as a page that a host drives through IViewerVorlage and
	/// IViewer. The vorlage field is the only state the members share, and every access goes
	/// through the Vorlage cast. Values move from the model into the controls on activation, and
	/// from the controls back into the model through handlers that are attached only by
	/// OnViewerLoad. Derived figures such as the loan, the monthly rate, the eligible area and the
	/// maintenance amount come only from model getters and are shown in read-only boxes. The host
	/// must assign the model and call OnViewerLoad before any activation.
	/// </summary>
	public class ctlFoerderVorlage_24_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer {

		#region Member
		/// <summary>
		/// Backing store for FoerderVorlage. It stays null until the host assigns a model, and
		/// every IViewer method and handler reads it through Vorlage.
		/// </summary>
		protected object vorlage = null;
		#endregion 

		#region Control-Elemente
		/// <summary>
		/// Created with the control. Its texts are assigned only in SetToolTip, so tooltips appear
		/// only after OnViewerLoad.
		/// </summary>
		protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Editable amount box. The designer sets AllowNegativNumbers to false and MaxLength to 9;
		/// its TextChanged handler stores the value in Fernwaermeanschluss.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSolaranlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbBiomasseheizung;
		/// <summary>
		/// Read-only and skipped by Tab. It changes only when chkWartung changes or on activation,
		/// always from BiomasseheizungBetrag.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBiomasse_Wartung;
		protected System.Windows.Forms.CheckBox chkWartung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbOeko;
		protected System.Windows.Forms.PictureBox picBox1;
		protected System.Windows.Forms.CheckBox chkJungfamilie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDirektdarlehen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinsen;
		private System.Windows.Forms.GroupBox gbDarlehen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		/// <summary>
		/// Read-only. It is written only from GetDarlehen, on activation and after a Jungfamilie
		/// change.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinsen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProQM;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		/// <summary>
		/// Read-only. It is set once per activation from Stichtag.Nutzflaeche, and no handler
		/// updates it while the page is shown.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPhotovoltaik;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPhotovoltaik;
		#endregion

		/// <summary>
		/// Builds the controls only. No model is set and no handlers are attached, so Vorlage stays
		/// null until the host assigns FoerderVorlage.
		/// </summary>
		public ctlFoerderVorlage_24_100101() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		#region Member


		/// <summary>
		/// The setter only stores the reference and does not refresh the controls. A new model
		/// appears only at the next OnViewerActivate.
		/// </summary>
		public object FoerderVorlage {
			get { return vorlage; }
			set { vorlage = value; }
		}
		/// <summary>
		/// Returns the control itself, so the host reaches the same IViewer members through
		/// Context.
		/// </summary>
		public IViewer Context {
			get { return this; }
		}
		/// <summary>
		/// Casts with as, so a model of any other type yields null and the first member access
		/// below throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_24 Vorlage {
			get { return FoerderVorlage as FoerderVorlage_24; }
		}
		#endregion

		#region IViewer Member

		/// <summary>
		/// Fills every control from the model. If OnViewerLoad ran first, setting
		/// chkJungfamilie.Checked to a different value raises its CheckedChanged handler, which
		/// writes the same flag back and recomputes loan and rate.
		/// </summary>
		public virtual bool OnViewerActivate() {
			chkJungfamilie.Checked = Vorlage.Jungfamilie;
			// This value is only displayed. The box is read-only and has no handler, so nothing
			// here writes it back to the model.
			tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;

			// Personen is copied from Stichtag before FoerderNutzflache is read, so the shown
			// eligible area is taken with the current household count in place.
			Vorlage.Foerdernutzflaeche.Personen = Vorlage.Stichtag.Personen;
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;

			tbFoerderungProQM.Value = Vorlage.FoerderungProQM;

			// Both figures are read after the Jungfamilie flag has been set from the model above,
			// so they match the stored flag.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();


			// chkWartung goes before tbBiomasse_Wartung. A change here can raise
			// chkWartung_CheckedChanged, which rewrites the same amount.
			chkWartung.Checked = Vorlage.BiomasseheizungWartung;
			tbBiomasse_Wartung.Value = Vorlage.BiomasseheizungBetrag;

			// The three grant boxes are filled after the loan figures. Their handlers only store
			// values in the model and never touch the loan fields.
			tbSolaranlage.Value = Vorlage.Solaranlage;
			tbFernwaerme.Value = Vorlage.Fernwaermeanschluss;
			tbPhotovoltaik.Value = Vorlage.Photovoltaik;

			tbBiomasse.Value = Vorlage.InvestionBiomasseheizung;

			///////////////////////////////////////////////////////////
			// BrokenRules
			///////////////////////////////////////////////////////////

			Vorlage.BrokenRules.Assert( "Nutzfläche", "Die Nutzfläche muss größer 0 sein.", Vorlage.Stichtag.Nutzflaeche <= 0   );
			// The last argument is the failing condition. For example, Stichtag.Personen = 0 gives
			// true for "Personenanzahl", and Nutzflaeche = 12 gives false for "Nutzfläche".
			Vorlage.BrokenRules.Assert( "Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", Vorlage.Stichtag.Personen <= 0  );

			// Always returns true. Failed rules are only recorded in BrokenRules and never stop
			// the page from being shown.
			return true;
		}
		/// <summary>
		/// Runs Validate before reading IsValid, so the result reflects every value the handlers
		/// wrote during the visit.
		/// </summary>
		public virtual bool OnViewerDeactivate() {
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		/// <summary>
		/// Must run only once per control. Each call adds another subscription to every event, so a
		/// second call would make each handler run twice per change.
		/// </summary>
		public virtual bool OnViewerLoad() {
			// Tooltip texts are assigned before the handlers are attached, and neither step
			// depends on the model.
			SetToolTip();

			// The image is loaded on each call, which is one more reason to call this method only
			// once.
			picBox1.Image = Resourcer.GetBitmap( "BriraFen.Wohnbau.Resourcen.Images", "money" );

			// Handlers are attached here and not in the constructor, so changes made by the
			// designer's initial values never reach the model.
			this.chkJungfamilie.CheckedChanged += new EventHandler( chkJungfamilie_CheckedChanged );
			this.chkWartung.CheckedChanged += new EventHandler( chkWartung_CheckedChanged );

			// TextChanged fires on every edit, not only when the box loses focus, so partly typed
			// numbers are stored in the model too.
			this.tbBiomasse.TextChanged += new EventHandler( tbBiomasse_TextChanged );
			this.tbSolaranlage.TextChanged += new EventHandler( tbSolaranlage_TextChanged );
			this.tbFernwaerme.TextChanged += new EventHandler( tbFernwaerme_TextChanged );
			this.tbPhotovoltaik.TextChanged += new EventHandler( tbPhotovoltaik_TextChanged );

			return true;
		}
		#endregion

		/// <summary>
		/// Sets tooltips on the read-only result boxes as well as the editable ones. Calling
		/// ToolTip.SetToolTip again for the same control replaces its text.
		/// </summary>
		private void SetToolTip() {
			this.tt.SetToolTip( this.chkWartung, "Wartung der Biomasseheizung" );
			this.tt.SetToolTip( this.chkJungfamilie, "Jungfamilie (kein Mitglied älter als 40 Jahre)" );
			this.tt.SetToolTip( this.tbBiomasse, "Kosten für die Biomasseheizung" );
			this.tt.SetToolTip( this.tbDarlehen, "Errechnetes Darlehen" );
			this.tt.SetToolTip( this.tbFernwaerme, "Zuschuss für Fernwärme" );
			this.tt.SetToolTip( this.tbFoerderbareNutzflaeche, "Förderbare Nutzfläche" );
			this.tt.SetToolTip( this.tbFoerderungProQM, "Förderbarer Betrag pro m² Nutzfläche" );
			this.tt.SetToolTip( this.tbPhotovoltaik, "Zuschuss für Photovoltaik" );
			this.tt.SetToolTip( this.tbSolaranlage, "Zuschuss für Solaranlge" );
			this.tt.SetToolTip( this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche" );
			this.tt.SetToolTip( this.tbBiomasse_Wartung, "Zuschuss für die Wartung der Biomasseheizung" );
			this.tt.SetToolTip( this.tbZinsen, "monatliche Rate" );



		}


		/// <summary>
		/// The flag is written to the model before GetDarlehen, GetZinsen and FoerderNutzflache are
		/// read, so all three are taken with the new Jungfamilie setting.
		/// </summary>
		protected void chkJungfamilie_CheckedChanged( object sender, System.EventArgs e ) {
			// If this fires before a FoerderVorlage_24 is assigned, Vorlage is null and the
			// assignment throws.
			Vorlage.Jungfamilie = chkJungfamilie.Checked;
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
		}
		/// <summary>
		/// Sets the flag before reading BiomasseheizungBetrag, so the read-only amount field shows
		/// the figure for the new state.
		/// </summary>
		private void chkWartung_CheckedChanged(object sender, System.EventArgs e) {
			// Only the flag and the displayed amount change here. The loan fields are not
			// recomputed.
			Vorlage.BiomasseheizungWartung = chkWartung.Checked;
			tbBiomasse_Wartung.Value = Vorlage.BiomasseheizungBetrag;
		}

		/// <summary>
		/// Runs on every text change, so the model follows each keystroke. Only the investment
		/// value is stored here; the loan fields are not recomputed.
		/// </summary>
		private void tbBiomasse_TextChanged( object sender, System.EventArgs e ) {
			Vorlage.InvestionBiomasseheizung = this.tbBiomasse.Value;


		}
		/// <summary>
		/// Uses the same pattern as the biomass box: the value is stored and nothing derived is
		/// refreshed.
		/// </summary>
		private void tbFernwaerme_TextChanged( object sender, System.EventArgs e ) {
			Vorlage.Fernwaermeanschluss = this.tbFernwaerme.Value;


		}
		private void tbPhotovoltaik_TextChanged( object sender, System.EventArgs e ) {
			Vorlage.Photovoltaik = this.tbPhotovoltaik.Value;
		}
		private void tbSolaranlage_TextChanged( object sender, System.EventArgs e ) {
			Vorlage.Solaranlage = this.tbSolaranlage.Value;
		}
		#region Vom Designer generierter Code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components is never assigned in InitializeComponent, so in the shown code only
			// the tooltip is disposed in this branch.
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
				// tt is created in a field initializer and is never added to components, so it has
				// to be disposed here explicitly.
				tt.Dispose();
			}
			// The base call comes last, so the child controls are released after the tooltip.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tbFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbBiomasseheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbBiomasse_Wartung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWartung = new System.Windows.Forms.CheckBox();
            this.lbBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.lbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderungProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbBiomasseheizung.SuspendLayout();
            this.gbOeko.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbDarlehen.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFernwaerme
            // 
            this.tbFernwaerme.AllowNegativNumbers = false;
            this.tbFernwaerme.CurrencyDecimalDigits = 2;
            this.tbFernwaerme.CurrencyDecimalSeparator = ",";
            this.tbFernwaerme.CurrencyGroupSeparator = ".";
            this.tbFernwaerme.CurrencyGroupSizes = new int[] {
        3};
            this.tbFernwaerme.ForeColor = System.Drawing.Color.Black;
            this.tbFernwaerme.Location = new System.Drawing.Point(170, 42);
            this.tbFernwaerme.MaxLength = 9;
            this.tbFernwaerme.Name = "tbFernwaerme";
            this.tbFernwaerme.NegativeColor = System.Drawing.Color.Red;
            this.tbFernwaerme.NumberDigits = 9;
            this.tbFernwaerme.PositiveColor = System.Drawing.Color.Black;
            this.tbFernwaerme.Size = new System.Drawing.Size(80, 20);
            this.tbFernwaerme.TabIndex = 16;
            this.tbFernwaerme.Text = "0,00";
            this.tbFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFernwaerme.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSolaranlage
            // 
            this.lbSolaranlage.Location = new System.Drawing.Point(6, 16);
            this.lbSolaranlage.Name = "lbSolaranlage";
            this.lbSolaranlage.Size = new System.Drawing.Size(152, 23);
            this.lbSolaranlage.TabIndex = 13;
            this.lbSolaranlage.Text = "Zuschuss für Solaranlage";
            this.lbSolaranlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFernwaerme
            // 
            this.lbFernwaerme.Location = new System.Drawing.Point(6, 40);
            this.lbFernwaerme.Name = "lbFernwaerme";
            this.lbFernwaerme.Size = new System.Drawing.Size(154, 23);
            this.lbFernwaerme.TabIndex = 15;
            this.lbFernwaerme.Text = "Zuschuss für Fernwärme";
            this.lbFernwaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSolaranlage
            // 
            this.tbSolaranlage.AllowNegativNumbers = false;
            this.tbSolaranlage.CurrencyDecimalDigits = 2;
            this.tbSolaranlage.CurrencyDecimalSeparator = ",";
            this.tbSolaranlage.CurrencyGroupSeparator = ".";
            this.tbSolaranlage.CurrencyGroupSizes = new int[] {
        3};
            this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Location = new System.Drawing.Point(170, 18);
            this.tbSolaranlage.MaxLength = 9;
            this.tbSolaranlage.Name = "tbSolaranlage";
            this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
            this.tbSolaranlage.NumberDigits = 9;
            this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Size = new System.Drawing.Size(80, 20);
            this.tbSolaranlage.TabIndex = 14;
            this.tbSolaranlage.Text = "0,00";
            this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolaranlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbBiomasseheizung
            // 
            this.gbBiomasseheizung.Controls.Add(this.tbBiomasse_Wartung);
            this.gbBiomasseheizung.Controls.Add(this.chkWartung);
            this.gbBiomasseheizung.Controls.Add(this.lbBiomasse);
            this.gbBiomasseheizung.Controls.Add(this.tbBiomasse);
            this.gbBiomasseheizung.Location = new System.Drawing.Point(9, 89);
            this.gbBiomasseheizung.Name = "gbBiomasseheizung";
            this.gbBiomasseheizung.Size = new System.Drawing.Size(310, 70);
            this.gbBiomasseheizung.TabIndex = 19;
            this.gbBiomasseheizung.TabStop = false;
            this.gbBiomasseheizung.Text = "Biomasseheizung";
            // 
            // tbBiomasse_Wartung
            // 
            this.tbBiomasse_Wartung.AllowNegativNumbers = false;
            this.tbBiomasse_Wartung.CurrencyDecimalDigits = 2;
            this.tbBiomasse_Wartung.CurrencyDecimalSeparator = ",";
            this.tbBiomasse_Wartung.CurrencyGroupSeparator = ".";
            this.tbBiomasse_Wartung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBiomasse_Wartung.ForeColor = System.Drawing.Color.Black;
            this.tbBiomasse_Wartung.Location = new System.Drawing.Point(161, 42);
            this.tbBiomasse_Wartung.MaxLength = 9;
            this.tbBiomasse_Wartung.Name = "tbBiomasse_Wartung";
            this.tbBiomasse_Wartung.NegativeColor = System.Drawing.Color.Red;
            this.tbBiomasse_Wartung.NumberDigits = 9;
            this.tbBiomasse_Wartung.PositiveColor = System.Drawing.Color.Black;
            this.tbBiomasse_Wartung.ReadOnly = true;
            this.tbBiomasse_Wartung.Size = new System.Drawing.Size(50, 20);
            this.tbBiomasse_Wartung.TabIndex = 23;
            this.tbBiomasse_Wartung.TabStop = false;
            this.tbBiomasse_Wartung.Text = "0,00";
            this.tbBiomasse_Wartung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBiomasse_Wartung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkWartung
            // 
            this.chkWartung.Location = new System.Drawing.Point(6, 40);
            this.chkWartung.Name = "chkWartung";
            this.chkWartung.Size = new System.Drawing.Size(122, 24);
            this.chkWartung.TabIndex = 22;
            this.chkWartung.Text = "Wartung";
            // 
            // lbBiomasse
            // 
            this.lbBiomasse.Location = new System.Drawing.Point(4, 16);
            this.lbBiomasse.Name = "lbBiomasse";
            this.lbBiomasse.Size = new System.Drawing.Size(124, 23);
            this.lbBiomasse.TabIndex = 20;
            this.lbBiomasse.Text = "Zuschuss für Biomasse";
            this.lbBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBiomasse
            // 
            this.tbBiomasse.AllowNegativNumbers = false;
            this.tbBiomasse.CurrencyDecimalDigits = 2;
            this.tbBiomasse.CurrencyDecimalSeparator = ",";
            this.tbBiomasse.CurrencyGroupSeparator = ".";
            this.tbBiomasse.CurrencyGroupSizes = new int[] {
        3};
            this.tbBiomasse.ForeColor = System.Drawing.Color.Black;
            this.tbBiomasse.Location = new System.Drawing.Point(161, 18);
            this.tbBiomasse.MaxLength = 9;
            this.tbBiomasse.Name = "tbBiomasse";
            this.tbBiomasse.NegativeColor = System.Drawing.Color.Red;
            this.tbBiomasse.NumberDigits = 9;
            this.tbBiomasse.PositiveColor = System.Drawing.Color.Black;
            this.tbBiomasse.Size = new System.Drawing.Size(80, 20);
            this.tbBiomasse.TabIndex = 21;
            this.tbBiomasse.Text = "0,00";
            this.tbBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBiomasse.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbOeko
            // 
            this.gbOeko.Controls.Add(this.lbPhotovoltaik);
            this.gbOeko.Controls.Add(this.tbPhotovoltaik);
            this.gbOeko.Controls.Add(this.lbFernwaerme);
            this.gbOeko.Controls.Add(this.tbFernwaerme);
            this.gbOeko.Controls.Add(this.lbSolaranlage);
            this.gbOeko.Controls.Add(this.tbSolaranlage);
            this.gbOeko.Controls.Add(this.gbBiomasseheizung);
            this.gbOeko.Location = new System.Drawing.Point(3, 163);
            this.gbOeko.Name = "gbOeko";
            this.gbOeko.Size = new System.Drawing.Size(325, 166);
            this.gbOeko.TabIndex = 12;
            this.gbOeko.TabStop = false;
            this.gbOeko.Text = "Ökoförderung";
            // 
            // lbPhotovoltaik
            // 
            this.lbPhotovoltaik.Location = new System.Drawing.Point(6, 63);
            this.lbPhotovoltaik.Name = "lbPhotovoltaik";
            this.lbPhotovoltaik.Size = new System.Drawing.Size(154, 23);
            this.lbPhotovoltaik.TabIndex = 17;
            this.lbPhotovoltaik.Text = "Zuschuss für Photovoltaik";
            this.lbPhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPhotovoltaik
            // 
            this.tbPhotovoltaik.AllowNegativNumbers = false;
            this.tbPhotovoltaik.CurrencyDecimalDigits = 2;
            this.tbPhotovoltaik.CurrencyDecimalSeparator = ",";
            this.tbPhotovoltaik.CurrencyGroupSeparator = ".";
            this.tbPhotovoltaik.CurrencyGroupSizes = new int[] {
        3};
            this.tbPhotovoltaik.ForeColor = System.Drawing.Color.Black;
            this.tbPhotovoltaik.Location = new System.Drawing.Point(170, 65);
            this.tbPhotovoltaik.MaxLength = 9;
            this.tbPhotovoltaik.Name = "tbPhotovoltaik";
            this.tbPhotovoltaik.NegativeColor = System.Drawing.Color.Red;
            this.tbPhotovoltaik.NumberDigits = 9;
            this.tbPhotovoltaik.PositiveColor = System.Drawing.Color.Black;
            this.tbPhotovoltaik.Size = new System.Drawing.Size(80, 20);
            this.tbPhotovoltaik.TabIndex = 18;
            this.tbPhotovoltaik.Text = "0,00";
            this.tbPhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPhotovoltaik.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(256, 38);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 11;
            this.picBox1.TabStop = false;
            // 
            // chkJungfamilie
            // 
            this.chkJungfamilie.Location = new System.Drawing.Point(8, 14);
            this.chkJungfamilie.Name = "chkJungfamilie";
            this.chkJungfamilie.Size = new System.Drawing.Size(90, 24);
            this.chkJungfamilie.TabIndex = 1;
            this.chkJungfamilie.Text = "Jungfamilie";
            // 
            // lbDirektdarlehen
            // 
            this.lbDirektdarlehen.Location = new System.Drawing.Point(6, 104);
            this.lbDirektdarlehen.Name = "lbDirektdarlehen";
            this.lbDirektdarlehen.Size = new System.Drawing.Size(90, 23);
            this.lbDirektdarlehen.TabIndex = 8;
            this.lbDirektdarlehen.Text = "Direktdarlehen";
            this.lbDirektdarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinsen
            // 
            this.lbZinsen.Location = new System.Drawing.Point(6, 126);
            this.lbZinsen.Name = "lbZinsen";
            this.lbZinsen.Size = new System.Drawing.Size(124, 23);
            this.lbZinsen.TabIndex = 10;
            this.lbZinsen.Text = "monatliche Anfangsrate";
            this.lbZinsen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.picBox1);
            this.gbDarlehen.Controls.Add(this.chkJungfamilie);
            this.gbDarlehen.Controls.Add(this.lbDirektdarlehen);
            this.gbDarlehen.Controls.Add(this.lbZinsen);
            this.gbDarlehen.Controls.Add(this.xLabel1);
            this.gbDarlehen.Controls.Add(this.xLabel2);
            this.gbDarlehen.Controls.Add(this.xLabel3);
            this.gbDarlehen.Controls.Add(this.tbDarlehen);
            this.gbDarlehen.Controls.Add(this.tbZinsen);
            this.gbDarlehen.Controls.Add(this.tbFoerderungProQM);
            this.gbDarlehen.Controls.Add(this.tbFoerderbareNutzflaeche);
            this.gbDarlehen.Controls.Add(this.tbTatsaechlicheNutzflaeche);
            this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(325, 156);
            this.gbDarlehen.TabIndex = 0;
            this.gbDarlehen.TabStop = false;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 60);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(146, 22);
            this.xLabel1.TabIndex = 4;
            this.xLabel1.Text = "förderbare Nutzfläche in m²";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(6, 82);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(162, 23);
            this.xLabel2.TabIndex = 6;
            this.xLabel2.Text = "Förderbetrag pro m² Nutzfläche";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(6, 38);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(156, 23);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(170, 106);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(80, 20);
            this.tbDarlehen.TabIndex = 9;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbZinsen
            // 
            this.tbZinsen.CurrencyDecimalDigits = 2;
            this.tbZinsen.CurrencyDecimalSeparator = ",";
            this.tbZinsen.CurrencyGroupSeparator = ".";
            this.tbZinsen.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinsen.ForeColor = System.Drawing.Color.Black;
            this.tbZinsen.Location = new System.Drawing.Point(170, 128);
            this.tbZinsen.Name = "tbZinsen";
            this.tbZinsen.NegativeColor = System.Drawing.Color.Red;
            this.tbZinsen.NumberDigits = 9;
            this.tbZinsen.PositiveColor = System.Drawing.Color.Black;
            this.tbZinsen.ReadOnly = true;
            this.tbZinsen.Size = new System.Drawing.Size(80, 20);
            this.tbZinsen.TabIndex = 11;
            this.tbZinsen.TabStop = false;
            this.tbZinsen.Text = "0,00";
            this.tbZinsen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderungProQM
            // 
            this.tbFoerderungProQM.CurrencyDecimalDigits = 2;
            this.tbFoerderungProQM.CurrencyDecimalSeparator = ",";
            this.tbFoerderungProQM.CurrencyGroupSeparator = ".";
            this.tbFoerderungProQM.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderungProQM.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungProQM.Location = new System.Drawing.Point(170, 84);
            this.tbFoerderungProQM.Name = "tbFoerderungProQM";
            this.tbFoerderungProQM.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungProQM.NumberDigits = 9;
            this.tbFoerderungProQM.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungProQM.ReadOnly = true;
            this.tbFoerderungProQM.Size = new System.Drawing.Size(50, 20);
            this.tbFoerderungProQM.TabIndex = 7;
            this.tbFoerderungProQM.TabStop = false;
            this.tbFoerderungProQM.Text = "0,00";
            this.tbFoerderungProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungProQM.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderbareNutzflaeche
            // 
            this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(170, 62);
            this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
            this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareNutzflaeche.NumberDigits = 9;
            this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.ReadOnly = true;
            this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(50, 20);
            this.tbFoerderbareNutzflaeche.TabIndex = 5;
            this.tbFoerderbareNutzflaeche.TabStop = false;
            this.tbFoerderbareNutzflaeche.Text = "0,00";
            this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbTatsaechlicheNutzflaeche
            // 
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(170, 40);
            this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
            this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
            this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
            this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(50, 20);
            this.tbTatsaechlicheNutzflaeche.TabIndex = 3;
            this.tbTatsaechlicheNutzflaeche.TabStop = false;
            this.tbTatsaechlicheNutzflaeche.Text = "0,00";
            this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_15_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbOeko);
            this.Controls.Add(this.gbDarlehen);
            this.Name = "ctlFoerderVorlage_15_090101";
            this.Size = new System.Drawing.Size(332, 334);
            this.gbBiomasseheizung.ResumeLayout(false);
            this.gbBiomasseheizung.PerformLayout();
            this.gbOeko.ResumeLayout(false);
            this.gbOeko.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
