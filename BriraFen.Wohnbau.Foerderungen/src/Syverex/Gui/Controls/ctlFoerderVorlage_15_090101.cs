/*
 * A Windows Forms panel that shows and edits one FoerderVorlage_15 template. OnViewerLoad fills
 * the loan fields and then the eco fields from the template. The eco change handlers are hooked up
 * only after that, so filling the boxes does not write values back into the template. After load,
 * the young-family checkbox recomputes the loan, the monthly rate and the subsidisable area. Each
 * eco box copies its value into the template as soon as its text changes. Activation records rules
 * for floor area and household size, and deactivation validates the template and returns whether
 * it is valid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Foerderungen;
using BriraFen.Wohnbau.Foerderungen.Syverex;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Beschreibung für ctlFoerderVorlage.
	/// </summary>
	public class ctlFoerderVorlage_15_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Controls
		/// <summary>
		/// Holds whatever template object is assigned through FoerderVorlage; the private Vorlage
		/// property reads it back as FoerderVorlage_15.
		/// </summary>
		protected object vorlage;
		#endregion

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Controls
		/// <summary>
		/// Binds the controls to a FoerderVorlage_15 that the host assigns through FoerderVorlage.
		/// OnViewerLoad copies template values into the boxes, and only then wires handlers that
		/// write user edits back. The loan boxes (area, amount per m², loan, rate) are read-only
		/// and change only through the young-family checkbox handler. The eco boxes push their
		/// values into the template on every text change. The host calls OnViewerActivate to record
		/// broken rules and OnViewerDeactivate to validate and learn whether the panel may be left.
		/// </summary>
		protected XNumericTextBox tbFernwaerme;
		protected XLabel lbSolaranlage;
		protected XLabel lbFernwaerme;
		protected XNumericTextBox tbSolaranlage;
		private XGroupBox gbBiomasseheizung;
		protected XNumericTextBox tbBiomasse_Wartung;
		protected CheckBox chkWartung;
		protected XLabel lbBiomasse;
		protected XNumericTextBox tbBiomasse;
		protected XGroupBox gbOeko;
		protected PictureBox picBox1;
		protected System.Windows.Forms.CheckBox chkJungfamilie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDirektdarlehen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinsen;
		private System.Windows.Forms.GroupBox gbDarlehen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbZinsen;
		protected XNumericTextBox tbFoerderungProQM;
		protected XNumericTextBox tbFoerderbareNutzflaeche;
		protected XNumericTextBox tbTatsaechlicheNutzflaeche;
		/// <summary>
		/// Created when the field is initialised, not by InitializeComponent, so it is not in
		/// components; SetToolTip fills its texts during load.
		/// </summary>
		protected System.Windows.Forms.ToolTip tt = new ToolTip();
		protected XLabel lbPhotovoltaik;
		protected XNumericTextBox tbPhotovoltaik;
		#endregion

		#region - C'Tors, D'Tors -

		/// <summary>
		/// Builds only the controls; no template is needed yet, and no viewer handler is attached
		/// until OnViewerLoad runs.
		/// </summary>
		public ctlFoerderVorlage_15_090101()
		{
			// Erforderlich für die Windows.Forms-Klassenkompositions-Designerunterstützung
			InitializeComponent();
		}


		#endregion
 
		#region - IViewerVorlage -

		/// <summary>
		/// The setter accepts any object without a type check; a value that is not a
		/// FoerderVorlage_15 makes Vorlage return null later.
		/// </summary>
		public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		public IViewer Context
		{
			// The control is its own viewer, so the host reaches the IViewer callbacks through
			// this same instance.
			get{ return this; }
		}

		/// <summary>
		/// The `as` cast gives null if no template is set or it has another type. Every method
		/// below uses it without a check, so FoerderVorlage must be set before any viewer callback
		/// runs.
		/// </summary>
		private FoerderVorlage_15 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_15; }
		}
		#endregion

		#region - methods -
		/// <summary>
		/// The third Assert argument is true when the value is out of range. A floor area of 0 or
		/// -5 m² triggers the first rule, and 0 persons triggers the second. The method always
		/// returns true, so this step never refuses activation itself.
		/// </summary>
		public virtual bool OnViewerActivate()
		{
			// Validierungen
			Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.", (Vorlage.FoerderStichtag_1.Nutzflaeche <= 0m));
			// Both rules read FoerderStichtag_1, while OnViewerLoad shows area and persons from
			// Stichtag. Personen is compared with an integer 0, so 1 is the smallest accepted
			// count.
			Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", (Vorlage.FoerderStichtag_1.Personen <= 0));


			return true;
		}

		/// <summary>
		/// Validate must run first, because IsValid is read right after it and decides the return
		/// value.
		/// </summary>
		public virtual bool OnViewerDeactivate()
		{
			// Whatever the host does with the return value, a false here comes only from IsValid
			// after this call.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}


		/// <summary>
		/// The Jungfamilie handler is attached before Checked is set. If the stored flag is true,
		/// setting it fires the handler once, and the same values are then assigned again further
		/// down.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			// Hint Images Laden
			SetToolTip();

			// The image is looked up by resource namespace and name on every load and replaces any
			// earlier image.
			picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			
			// Events
			this.chkJungfamilie.CheckedChanged += new System.EventHandler(chkJungfamilie_CheckedChanged);

			// Darlehen
			this.chkJungfamilie.Checked = Vorlage.Jungfamilie;

			// Shown as given; the panel never writes this area back to the template.
			this.tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
			// Copies the household size into the Foerdernutzflaeche object before the subsidisable
			// area is read from that object on the next line.
			Vorlage.Foerdernutzflaeche.Personen = Vorlage.Stichtag.Personen;
			// The result depends on the Personen value just copied, so the two lines must stay in
			// this order.
			this.tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;

			// The per-m² amount is set only here; the young-family handler does not refresh it.
			this.tbFoerderungProQM.Value = Vorlage.FoerderungProQM;
			// Loan and rate come from template methods, so the panel holds no loan arithmetic of
			// its own.
			this.tbDarlehen.Value = Vorlage.GetDarlehen();
			this.tbZinsen.Value = Vorlage.GetZinsen();

			// Öko
			this.chkWartung.Checked = Vorlage.WartungBiomasseheizung;

			// The maintenance amount is shown only when maintenance is selected; otherwise the
			// read-only box shows 0.
			if(chkWartung.Checked)
			{
				this.tbBiomasse_Wartung.Value = Vorlage.BiomasseheizungBetrag;
			}
			else
			{
				this.tbBiomasse_Wartung.Value = 0.0M;
			}

			// Solar, district heating and photovoltaic values go straight into their boxes with no
			// conversion.
			this.tbSolaranlage.Value = Vorlage.Solaranlage;
			this.tbFernwaerme.Value = Vorlage.Fernwaermeanschluss;
			this.tbPhotovoltaik.Value = Vorlage.Photovoltaik;

			// Set before its TextChanged handler is attached below, so this load does not write
			// the value back.
			this.tbBiomasse.Value = Vorlage.InvestionBiomasseheizung;


			// Events
			this.chkWartung.CheckedChanged += new EventHandler(chkWartung_CheckedChanged);
			// These handlers are attached only after the boxes are filled, so the assignments
			// above do not fire them.
			this.tbBiomasse.TextChanged += new EventHandler(tbBiomasse_TextChanged);
			// Each handler writes exactly one template property: Biomasse to
			// InvestionBiomasseheizung, Solaranlage to Solaranlage, Fernwaerme to
			// Fernwaermeanschluss, Photovoltaik to Photovoltaik.
			this.tbSolaranlage.TextChanged += new EventHandler(tbSolaranlage_TextChanged);
			this.tbFernwaerme.TextChanged += new EventHandler(tbFernwaerme_TextChanged);
			this.tbPhotovoltaik.TextChanged +=new EventHandler(tbPhotovoltaik_TextChanged);
   
			return true;
		}

		/// <summary>
		/// Sets one German hint text per checkbox and numeric box; the labels and the picture get
		/// none.
		/// </summary>
		private void SetToolTip()
		{
			tt.SetToolTip(this.chkWartung,	 "Wartung der Biomasseheizung");
			tt.SetToolTip(this.chkJungfamilie,	 "Jungfamilie (kein Mitglied älter als 40 Jahre)");		
			tt.SetToolTip(this.tbBiomasse,	 "Kosten für die Biomasseheizung");			
			tt.SetToolTip(this.tbDarlehen,	 "Errechnetes Darlehen");			
			tt.SetToolTip(this.tbFernwaerme,	 "Zuschuss für Fernwärme");			
			tt.SetToolTip(this.tbFoerderbareNutzflaeche,	 "Förderbare Nutzfläche");					
			tt.SetToolTip(this.tbFoerderungProQM,	 "Förderbarer Betrag pro m² Nutzfläche");			
			tt.SetToolTip(this.tbPhotovoltaik,	 "Zuschuss für Photovoltaik");					
			tt.SetToolTip(this.tbSolaranlage,	 "Zuschuss für Solaranlge");			
			tt.SetToolTip(this.tbTatsaechlicheNutzflaeche,	 "Tatsächliche Nutzfläche");					
			tt.SetToolTip(this.tbBiomasse_Wartung,	 "Zuschuss für die Wartung der Biomasseheizung");			
		    tt.SetToolTip(this.tbZinsen,	 "monatliche Rate");			
		}

		/// <summary>
		/// The flag is written first, because GetDarlehen, GetZinsen and the area are read from the
		/// template right after it.
		/// </summary>
		protected void chkJungfamilie_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Jungfamilie = chkJungfamilie.Checked;
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();
			// The actual area and the per-m² amount are not refreshed here and keep their values
			// from load.
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
		}

		/// <summary>
		/// tbBiomasse_Wartung is read-only, so after load this handler is the only thing that
		/// changes it.
		/// </summary>
		private void chkWartung_CheckedChanged(object sender, EventArgs e)
		{
			// The template flag is written first, so the template holds the new choice before the
			// box is refreshed.
			Vorlage.WartungBiomasseheizung = chkWartung.Checked;

			if(chkWartung.Checked)
			{
				// The amount is read from the template rather than typed, so the box only mirrors
				// BiomasseheizungBetrag.
				tbBiomasse_Wartung.Value = Vorlage.BiomasseheizungBetrag;
			}
			else
			{
				// Clearing the box leaves BiomasseheizungBetrag in the template untouched; only
				// the flag records that maintenance is off.
				tbBiomasse_Wartung.Value = 0.0M;
			}
		}

		/// <summary>
		/// Copies the box value into the template on every text change, with no further check; the
		/// designer disallows negative numbers in this box.
		/// </summary>
		private void tbBiomasse_TextChanged(object sender, EventArgs e)
		{
			// Value is the decimal parsed by the numeric box, so a half-typed entry is also copied
			// on each keystroke.
			Vorlage.InvestionBiomasseheizung = tbBiomasse.Value;
		}

		private void tbFernwaerme_TextChanged(object sender, EventArgs e)
		{	
			// Same pattern as the biomass handler: every text change overwrites
			// Fernwaermeanschluss.
			Vorlage.Fernwaermeanschluss = tbFernwaerme.Value;
		}

		private void tbPhotovoltaik_TextChanged(object sender, EventArgs e)
		{
			// Every text change overwrites Photovoltaik with the current box value.
			Vorlage.Photovoltaik = tbPhotovoltaik.Value;
		}

		private void tbSolaranlage_TextChanged(object sender, EventArgs e)
		{
			// Every text change overwrites Solaranlage with the current box value.
			Vorlage.Solaranlage = tbSolaranlage.Value;
		}
		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released here; the tooltip in tt is created outside
			// components and is disposed separately in this method.
			if( disposing )
			{
				// Null when the designer created no container components, hence the check.
				if(components != null)
				{
					components.Dispose();
				}
				// Disposed here because it was never added to components.
				if(tt != null)
				{
					tt.Dispose();
				}
			}
			// Called last and for both disposing values, so the base control releases its own
			// resources after the child objects.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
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
	}
}
