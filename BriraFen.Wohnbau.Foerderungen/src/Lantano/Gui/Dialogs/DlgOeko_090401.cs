/*
 * Lets staff pick energy-saving measures and shows the resulting points and extra subsidy amount.
 * Load binds three combo boxes to lookup lists: ventilation options, heating-demand improvement
 * levels, and the district-heating list the caller supplies. It then copies the caller's earlier
 * choices into the controls and only afterwards wires the change handlers, so each later edit
 * reruns Calculate. Calculate keeps PunkteSumme and FoerderSumme current, and the OK button copies
 * control states back into the fields the caller reads through the properties. Vorlage and
 * BiomasseFernwaerme must be set between construction and showing the form, because Load
 * dereferences Vorlage and binds the list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
	/// <summary>
	/// Zusammenfassende Erläuterung für DlgOeko_090401.
	/// </summary>
	public class DlgOeko_090401 : System.Windows.Forms.Form
	{
		#region smart code object declarations

		protected System.Windows.Forms.Label lbBmHoehe;
		private System.Windows.Forms.GroupBox gbEHB;
		protected System.Windows.Forms.Label lbPunkteVerb;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerbesserung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGrundpunkte;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBiomasseAnschluss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton xButton1;
		private System.Windows.Forms.Label lbSolarBetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xNumericTextBox1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox EnergySupplyGroup;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboAnschlussFernwaerme;
		protected System.Windows.Forms.CheckBox chkBiomasseFernwaerme;
		protected System.Windows.Forms.CheckBox chkHolzbauweise;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		protected System.Windows.Forms.CheckBox chkBiomasse;
		protected System.Windows.Forms.CheckBox chkRegenwasser;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSolaranlage;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkte;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKontrollierteWohnrauflueftung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeFoerderung;

		#endregion

		#region members

		/// <summary>
		/// Area factor in Calculate: every point is multiplied by 8 and by this value, so a zero
		/// area leaves only the solar and district-heating amounts.
		/// </summary>
		private decimal foerderbareNutzflaeche;

		/// <summary>
		/// Caller-supplied list bound to cboAnschlussFernwaerme; its items are read as
		/// EnergieGrundwert with Id, Bezeichnung and Betrag.
		/// </summary>
		private System.Collections.ArrayList biomasseFernwaerme;
		private decimal solaranlage;
		private bool biomasseheizung;
		private bool biomasseAnschluss;
		private bool holzbauweise;
		private System.Collections.ArrayList kontrollierteWohnraumlueftung;
		private bool waermepumpe;
		private bool regenwassernutzungsanlage;
		private System.Collections.ArrayList oekopunkte;
		/// <summary>
		/// Both totals are overwritten by every Calculate run, so they reflect the controls as last
		/// shown, not only the state at OK.
		/// </summary>
		private decimal punkteSumme;
		private decimal foerderSumme;
		/// <summary>
		/// Holds the Id of the chosen OekoPunkte entry, not its points.
		/// </summary>
		private int heizwaermebedarf;
		/// <summary>
		/// Id of the chosen district-heating entry; Calculate passes it to the same
		/// EnergieItemCollection indexer as the Id_ values.
		/// </summary>
		private int biomasseFernwaermeItem;
		/// <summary>
		/// Holds the Value of the chosen ventilation entry (0, 2 or 1), which Calculate adds
		/// directly as points.
		/// </summary>
		private int wohnraumlueftung0904;
		private BriraFen.Wohnbau.Bll.FoerderVorlage vorlage;
		private BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage.EnergieItemCollection energiecol;
		private ToolTip tt = new ToolTip();
		private System.Type foerderVorlageInUse;

		#endregion

		#region properties

		public decimal FoerderbareNutzflaeche
		{
			get { return foerderbareNutzflaeche; }
			set { foerderbareNutzflaeche = value; }
		}

		public bool BiomasseAnschluss
		{
			get { return biomasseAnschluss; }
			set { biomasseAnschluss = value; }
		}

		public ArrayList BiomasseFernwaerme
		{
			get { return biomasseFernwaerme; }
			set { biomasseFernwaerme = value; }
		}

		public int BiomasseFernwaermeItem
		{
			get { return biomasseFernwaermeItem; }
			set { biomasseFernwaermeItem = value; }
		}

		public bool Biomasseheizung
		{
			get { return biomasseheizung; }
			set { biomasseheizung = value; }
		}

		/// <summary>
		/// Built lazily once per dialog and then reused; the Id_ properties below run 0 to 7 in the
		/// same order as these Add calls. Virtual, so a derived dialog can supply other point
		/// values.
		/// </summary>
		public virtual EnergieItemCollection EnergieItemCollection {
			get {
				if( energiecol == null )
				{
				// hart verdrahtet wegen kompatibilität
				energiecol = new EnergieItemCollection();
				energiecol.Add( new EnergieItem( this.Id_Biomasseheizung_u300, (decimal)3.0 ) );
				energiecol.Add( new EnergieItem( this.Id_Biomasseheizung_v300_b1000, (decimal)2.0 ) );
				energiecol.Add( new EnergieItem( this.Id_Biomasseheizung_a1000, (decimal)1.5 ) );
				energiecol.Add( new EnergieItem( this.Id_Waermepumpe, (decimal)2.0 ) );
				energiecol.Add( new EnergieItem( this.Id_Brennwertgeraet, (decimal)1.0 ) );
				energiecol.Add( new EnergieItem( this.Id_Wohnraumlueftung, (decimal)2.0 ) );
				energiecol.Add( new EnergieItem( this.Id_Holzbauweise, (decimal)1.0 ) );
				energiecol.Add( new EnergieItem( this.Id_Regenwassernutzung, (decimal)1.0 ) );
				}
				return energiecol;
			}
			}

		public int Id_Biomasseheizung_u300 { get { return 0; } }
		public int Id_Biomasseheizung_v300_b1000 { get { return 1; } }
		public int Id_Biomasseheizung_a1000 { get { return 2; } }
		public int Id_Waermepumpe { get { return 3; } }
		public int Id_Brennwertgeraet { get { return 4; } }
		public int Id_Wohnraumlueftung { get { return 5; } }
		public int Id_Holzbauweise { get { return 6; } }
		public int Id_Regenwassernutzung { get { return 7; } }

		/// <summary>
		/// Chooses the biomass points by Stichtag.Nutzflaeche rather than FoerderbareNutzflaeche:
		/// 250 gives the first item (3.0), 450 falls in 300 up to but excluding 1000 and gives 2.0,
		/// and exactly 1000 or more gives 1.5.
		/// </summary>
		public EnergieItem BiomasseItem
		{
			get
			{
				if( this.Stichtag.Nutzflaeche < 300M ) return EnergieItemCollection[ Id_Biomasseheizung_u300 ];
				if( this.Stichtag.Nutzflaeche >= 300M && this.Stichtag.Nutzflaeche < 1000M  )return EnergieItemCollection[ Id_Biomasseheizung_v300_b1000 ];
				return EnergieItemCollection[ Id_Biomasseheizung_a1000 ];
			}
		}

		public decimal FoerderSumme
		{
			get { return foerderSumme; }
			set { foerderSumme = value; }
		}

		public int Heizwaermebedarf
		{
			get { return heizwaermebedarf; }
			set { heizwaermebedarf = value; }
		}

		public bool Holzbauweise
		{
			get { return holzbauweise; }
			set { holzbauweise = value; }
		}

		/// <summary>
		/// Key is the shown text, Value the points added in Calculate; the smaller building band
		/// earns 2 points, the larger one 1.
		/// </summary>
		private ArrayList KontrollierteWohnraumlueftung
		{
			get
			{
				if( kontrollierteWohnraumlueftung == null )
				{
					kontrollierteWohnraumlueftung = new ArrayList();
					kontrollierteWohnraumlueftung.Add( new KeyValuePair<string, int>( "keine", 0 ) );
					kontrollierteWohnraumlueftung.Add( new KeyValuePair<string, int>( "ja, bis 300m² Nutzfläche", 2 ) );
					kontrollierteWohnraumlueftung.Add( new KeyValuePair<string, int>( "ja, über 300m² Nutzfläche", 1 ) );
				}
				return kontrollierteWohnraumlueftung;
			}
		}
		
		/// <summary>
		/// Each entry carries Id, display text and points; the Id is what gets stored and restored,
		/// so "keine" has Id 6 although it is listed first. Passivhausqualität has Id 5, which
		/// cboGrundpunkte_SelectedIndexChanged treats specially.
		/// </summary>
		private ArrayList OekoPunkte
		{
			get
			{
				if( oekopunkte == null )
				{
					// Liste der Punktetabelle "Energie- und Heizwärmebedarf
					oekopunkte = new ArrayList();
					oekopunkte.Add(	new EnergieGrundpunkt( 6, "keine", 0 ) );
					oekopunkte.Add(	new EnergieGrundpunkt( 0, ">= 20 %", 2 ) );
					oekopunkte.Add(	new EnergieGrundpunkt( 1, ">= 30 %", 3 ) );
					oekopunkte.Add(	new EnergieGrundpunkt( 2, ">= 40 %", 4 ) );
					oekopunkte.Add(	new EnergieGrundpunkt( 3, ">= 50 %", 6 ) );
					oekopunkte.Add(	new EnergieGrundpunkt( 4, ">= 60 %", 8 ) );
					oekopunkte.Add(	new EnergieGrundpunkt( 5, "Passivhausqualität", 14 ) );
				}
				return oekopunkte;
			}
		}

		public decimal PunkteSumme
		{
			get { return punkteSumme; }
			set { punkteSumme = value; }
		}

		public bool Regenwassernutzungsanlage
		{
			get { return regenwassernutzungsanlage; }
			set { regenwassernutzungsanlage = value; }
		}

		public decimal Solaranlage
		{
			get { return solaranlage; }
			set { solaranlage = value; }
		}

		/// <summary>
		/// Cast with as, so this is null when the template's Stichtag is not a FoerderStichtag_4.
		/// </summary>
		protected FoerderStichtag_4 Stichtag
		{
			get { return Vorlage.FoerderStichtag as FoerderStichtag_4; }
		}

		public BriraFen.Wohnbau.Bll.FoerderVorlage Vorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		public bool Waermepumpe
		{
			get { return waermepumpe; }
			set { waermepumpe = value; }
		}

		/// <summary>
		/// Value of the ventilation entry (0, 1 or 2), not the combo index.
		/// </summary>
		public int VentilationSelection
		{
			get { return wohnraumlueftung0904; }
			set { wohnraumlueftung0904 = value; }
		}

		#endregion

		#region constructors

		public DlgOeko_090401()
		{
			//
			// Erforderlich für die Unterstützung des Windows Forms-Designers
			//
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };

			// Setup runs on Load rather than here so that the properties set by the caller after
			// construction are already in place.
			Load += new EventHandler( DlgOeko_090401_Load );
		}

		private void DlgOeko_090401_Load( object sender, EventArgs e )
		{
			foerderVorlageInUse = Vorlage.GetType();

			EnergieGrundpunkt eGrdpkt = null;
			EnergieGrundwert eGrdwert = null;

			// Attached here, so the OK button does nothing before the form has loaded.
			pb_OK.Click += new EventHandler( pb_OK_Click );

			Icon = Wohnbau.Utility.Resourcer.GetObject( "BriraFen.Wohnbau.Resourcen.Images", "ico_app" ) as Icon;
			SetToolTips();

			cboKontrollierteWohnrauflueftung.DataSource = KontrollierteWohnraumlueftung;
			cboKontrollierteWohnrauflueftung.DisplayMember = "key";
			cboKontrollierteWohnrauflueftung.ValueMember = "value";

			cboGrundpunkte.DataSource = OekoPunkte;
			cboGrundpunkte.DisplayMember = "Bezeichnung";
			cboGrundpunkte.ValueMember = "Id";
			// Selects by Id; with the field still at its default 0 this selects ">= 20 %" (2
			// points), not "keine", which has Id 6.
			cboGrundpunkte.SelectedValue = Heizwaermebedarf;

			cboAnschlussFernwaerme.DataSource = BiomasseFernwaerme;
			cboAnschlussFernwaerme.DisplayMember = "Bezeichnung";
			cboAnschlussFernwaerme.ValueMember = "Id";
			// Selects by the entry's Id, matched against the ValueMember of the caller's list.
			cboAnschlussFernwaerme.SelectedValue = BiomasseFernwaermeItem;

			tbSolaranlage.Value = Solaranlage;
			chkBiomasse.Checked = Biomasseheizung;
			chkBiomasseFernwaerme.Checked = BiomasseAnschluss;
			chkHolzbauweise.Checked = Holzbauweise;
			cboKontrollierteWohnrauflueftung.SelectedValue = VentilationSelection;
			chkWaermepumpe.Checked = Waermepumpe;
			chkRegenwasser.Checked = Regenwassernutzungsanlage;
			
			// Handlers are attached only after all controls hold their start values, so the
			// assignments above do not trigger a Calculate each; one run at the end of Load covers
			// them.
			tbSolaranlage.TextChanged += new EventHandler( tbSolaranlage_TextChanged );
			chkBiomasse.CheckedChanged += new EventHandler( chk_CheckedChanged );
			chkBiomasseFernwaerme.CheckedChanged += new EventHandler( chk_CheckedChanged );
			chkHolzbauweise.CheckedChanged += new EventHandler( chk_CheckedChanged );
			chkRegenwasser.CheckedChanged += new EventHandler( chk_CheckedChanged );
			chkWaermepumpe.CheckedChanged += new EventHandler( chk_CheckedChanged );

			cboKontrollierteWohnrauflueftung.SelectedIndexChanged += new EventHandler( cboKontrollierteWohnrauflueftung_SelectedIndexChanged );
			cboGrundpunkte.SelectedIndexChanged += new EventHandler( cboGrundpunkte_SelectedIndexChanged );
			cboAnschlussFernwaerme.SelectedIndexChanged += new EventHandler( cboAnschlussFernwaerme_SelectedIndexChanged );

			// Label auf fixen Wert setzen
			eGrdwert = cboAnschlussFernwaerme.SelectedItem as EnergieGrundwert;
			// Shows the amount of the preselected district-heating entry; later changes update it
			// in cboAnschlussFernwaerme_SelectedIndexChanged.
			if( eGrdwert != null ) lbBmHoehe.Text = Format.Betrag( eGrdwert.Betrag, 2 ) + " €";

			// Label mit Punkten setzen
			eGrdpkt = cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
			if( eGrdpkt != null ) lbPunkteVerb.Text = eGrdpkt.Punkte.ToString() + " Punkte";

			// alles berechnen
			Calculate();
		}

		private void cboKontrollierteWohnrauflueftung_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Keeps the field current, because Calculate reads the field rather than the combo
			// box.
			this.wohnraumlueftung0904 = ( int ) cboKontrollierteWohnrauflueftung.SelectedValue;
			Calculate();
		}

		private void cboAnschlussFernwaerme_SelectedIndexChanged( object sender, EventArgs e )
		{
			EnergieGrundwert eGrdwert = null;
			eGrdwert = cboAnschlussFernwaerme.SelectedItem as EnergieGrundwert;
			if( eGrdwert != null ){
				// Storing the Id makes the next Calculate use this entry's points when
				// chkBiomasseFernwaerme is checked.
				biomasseFernwaermeItem = eGrdwert.Id;
				lbBmHoehe.Text = Format.Betrag( eGrdwert.Betrag, 2 ) + " €";
			}
			Calculate();
		}

		private void SetToolTips()
		{
			tt.SetToolTip( cboGrundpunkte, "Verbesserung der Heizwärme" );
			tt.SetToolTip( chkBiomasse, "Biomasseheizung als alleiniges Heizsystem" );
			tt.SetToolTip( chkWaermepumpe, "Wärmepumpe als Hauptheizung" );
			tt.SetToolTip( chkBiomasseFernwaerme, "Anschluss an bestehende Biomassefernwärmeanlage" );
			tt.SetToolTip( cboKontrollierteWohnrauflueftung, "kontrollierte Wohnraumlüftung" );
			tt.SetToolTip( chkHolzbauweise, "Holz- oder Holzlehmbauweise ohne Dämmstoffe" );
			tt.SetToolTip( chkRegenwasser, "Regenwassernutzungsanlage für Toilette" );
		}

		/// <summary>
		/// Example: "&gt;= 30 %" (3) plus heat pump (2) plus ventilation up to 300 m² (2) gives 7
		/// points; with FoerderbareNutzflaeche 100 that is 7 × 8 × 100 = 5600, plus the solar
		/// amount, plus the selected district-heating Betrag. cboGrundpunkte must have a selection,
		/// since its points are read without a null check.
		/// </summary>
		public void Calculate() {

			Decimal decPunkteSum = 0.0M;
			Decimal decBetragSum = 0.0M; // Summe der Zusatzförderungen
			EnergieGrundpunkt eGrdpkt = null;
			EnergieGrundwert eGrdwert = null;

			eGrdpkt = cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
			eGrdwert = cboAnschlussFernwaerme.SelectedItem as EnergieGrundwert;

			decPunkteSum += eGrdpkt.Punkte;
			if( chkBiomasse.Checked ) decPunkteSum += BiomasseItem.Punkte;
			if( chkBiomasseFernwaerme.Checked ) decPunkteSum += EnergieItemCollection[ biomasseFernwaermeItem ].Punkte;
			if( chkHolzbauweise.Checked ) decPunkteSum += EnergieItemCollection[ Id_Holzbauweise ].Punkte;
			if( chkRegenwasser.Checked ) decPunkteSum += EnergieItemCollection[ Id_Regenwassernutzung ].Punkte;
			if( chkWaermepumpe.Checked ) decPunkteSum += EnergieItemCollection[ Id_Waermepumpe ].Punkte;

			// The ventilation Value itself is the point count.
			decPunkteSum += wohnraumlueftung0904;

			// Uses the field, which tbSolaranlage_TextChanged keeps in step with the text box.
			decBetragSum += this.solaranlage;
			decBetragSum += decPunkteSum * 8M * FoerderbareNutzflaeche;
			// Added whenever an entry is selected, whatever the state of chkBiomasseFernwaerme.
			if ( eGrdwert != null ) decBetragSum += eGrdwert.Betrag;

			// ausgeben
			lbPunkte.Text = String.Format( "Summe Punkte: {0}", Format.Betrag( decPunkteSum, 2 ) );
			lbSummeFoerderung.Text = String.Format( "Summe Zusatzförderung: {0}", Format.Betrag( decBetragSum, 2 ) );

			// interne container füllen
			this.PunkteSumme = decPunkteSum;
			this.FoerderSumme = decBetragSum;

		}

		private void pb_OK_Click( object sender, EventArgs e )
		{
			// biomasseFernwaermeItem is not read back here because its change handler already
			// keeps it current.
			solaranlage = tbSolaranlage.Value;

			// Stores the Id, which Load feeds back through SelectedValue the next time the dialog
			// opens.
			heizwaermebedarf = ( int ) cboGrundpunkte.SelectedValue;

			biomasseheizung = chkBiomasse.Checked;
			biomasseAnschluss = chkBiomasseFernwaerme.Checked;
			holzbauweise = chkHolzbauweise.Checked;
			regenwassernutzungsanlage = chkRegenwasser.Checked;
			waermepumpe = chkWaermepumpe.Checked;
			wohnraumlueftung0904 = ( int ) cboKontrollierteWohnrauflueftung.SelectedValue;

			// Setting DialogResult closes a modal dialog and hands OK to the caller.
			DialogResult = DialogResult.OK;
		}

		#endregion

		#region eventhandler

		/// <summary>
		/// Choosing Passivhausqualität (Id 5) clears all supply measures and locks their group; any
		/// other level unlocks it again.
		/// </summary>
		private void cboGrundpunkte_SelectedIndexChanged( object sender, EventArgs e )
		{
			EnergieGrundpunkt eGrdpkt = null;
			eGrdpkt = cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
			if( eGrdpkt != null )
			{
				lbPunkteVerb.Text = eGrdpkt.Punkte.ToString() + " Punkte";
				// passivhausstandard ausgewählt?
				if( eGrdpkt.Id == 5 )
				{
					// Clearing happens before disabling; each reset fires its own change handler,
					// so Calculate runs several times before the final run below.
					UncheckAll();
					this.EnergySupplyGroup.Enabled = false;
				}
				else
				{
					this.EnergySupplyGroup.Enabled = true;
				}
			}
			Calculate();
		}

		/// <summary>
		/// Resets ventilation to its first entry ("keine", 0 points) and district heating to the
		/// first entry of the caller's list.
		/// </summary>
		private void UncheckAll()
		{
			chkBiomasse.Checked = false;
			chkBiomasseFernwaerme.Checked = false;
			chkHolzbauweise.Checked = false;
			chkRegenwasser.Checked = false;
			chkWaermepumpe.Checked = false;
			cboKontrollierteWohnrauflueftung.SelectedIndex = 0;
			cboAnschlussFernwaerme.SelectedIndex = 0;
		}

		private void chk_CheckedChanged( object sender, EventArgs e )
		{
			Calculate();
		}

		/// <summary>
		/// Copies the value at once so the running totals include the solar amount while typing.
		/// </summary>
		private void tbSolaranlage_TextChanged( object sender, EventArgs e )
		{
			solaranlage = tbSolaranlage.Value;
			Calculate();
		}

		#endregion

		#region dispose

		/// <summary>
		/// Disposes components only when called from Dispose(), not from the finalizer path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region designer stuff

		/// <summary>
		/// Left null by InitializeComponent, so Dispose skips it unless components are added later.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSummeFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBmHoehe = new System.Windows.Forms.Label();
			this.gbEHB = new System.Windows.Forms.GroupBox();
			this.lbPunkteVerb = new System.Windows.Forms.Label();
			this.lbVerbesserung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboGrundpunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbBiomasseAnschluss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xButton1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbSolarBetrag = new System.Windows.Forms.Label();
			this.xNumericTextBox1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.EnergySupplyGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboKontrollierteWohnrauflueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.cboAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.chkBiomasseFernwaerme = new System.Windows.Forms.CheckBox();
			this.chkHolzbauweise = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.chkBiomasse = new System.Windows.Forms.CheckBox();
			this.chkRegenwasser = new System.Windows.Forms.CheckBox();
			this.lbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbEHB.SuspendLayout();
			this.EnergySupplyGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSummeFoerderung
			// 
			this.lbSummeFoerderung.ForeColor = System.Drawing.Color.Green;
			this.lbSummeFoerderung.Location = new System.Drawing.Point( 5, 283 );
			this.lbSummeFoerderung.Name = "lbSummeFoerderung";
			this.lbSummeFoerderung.Size = new System.Drawing.Size( 228, 23 );
			this.lbSummeFoerderung.TabIndex = 23;
			this.lbSummeFoerderung.Text = "Summe Zusatzförderung: 0";
			this.lbSummeFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBmHoehe
			// 
			this.lbBmHoehe.ForeColor = System.Drawing.Color.Green;
			this.lbBmHoehe.Location = new System.Drawing.Point( 324, 130 );
			this.lbBmHoehe.Name = "lbBmHoehe";
			this.lbBmHoehe.Size = new System.Drawing.Size( 72, 23 );
			this.lbBmHoehe.TabIndex = 23;
			this.lbBmHoehe.Text = "+ 1000, 00 €";
			this.lbBmHoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbEHB
			// 
			this.gbEHB.Controls.Add( this.lbPunkteVerb );
			this.gbEHB.Controls.Add( this.lbVerbesserung );
			this.gbEHB.Controls.Add( this.cboGrundpunkte );
			this.gbEHB.Location = new System.Drawing.Point( 1, 2 );
			this.gbEHB.Name = "gbEHB";
			this.gbEHB.Size = new System.Drawing.Size( 412, 50 );
			this.gbEHB.TabIndex = 28;
			this.gbEHB.TabStop = false;
			this.gbEHB.Text = "Energie- und Heizwärmebedarf";
			// 
			// lbPunkteVerb
			// 
			this.lbPunkteVerb.ForeColor = System.Drawing.Color.Green;
			this.lbPunkteVerb.Location = new System.Drawing.Point( 306, 20 );
			this.lbPunkteVerb.Name = "lbPunkteVerb";
			this.lbPunkteVerb.Size = new System.Drawing.Size( 66, 23 );
			this.lbPunkteVerb.TabIndex = 12;
			this.lbPunkteVerb.Text = "2 Punkte";
			this.lbPunkteVerb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbVerbesserung
			// 
			this.lbVerbesserung.Location = new System.Drawing.Point( 8, 22 );
			this.lbVerbesserung.Name = "lbVerbesserung";
			this.lbVerbesserung.Size = new System.Drawing.Size( 104, 23 );
			this.lbVerbesserung.TabIndex = 10;
			this.lbVerbesserung.Text = "Verbesserung in %";
			this.lbVerbesserung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboGrundpunkte
			// 
			this.cboGrundpunkte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGrundpunkte.Location = new System.Drawing.Point( 116, 22 );
			this.cboGrundpunkte.Name = "cboGrundpunkte";
			this.cboGrundpunkte.Size = new System.Drawing.Size( 184, 21 );
			this.cboGrundpunkte.TabIndex = 11;
			// 
			// lbBiomasseAnschluss
			// 
			this.lbBiomasseAnschluss.Location = new System.Drawing.Point( 8, 130 );
			this.lbBiomasseAnschluss.Name = "lbBiomasseAnschluss";
			this.lbBiomasseAnschluss.Size = new System.Drawing.Size( 116, 26 );
			this.lbBiomasseAnschluss.TabIndex = 21;
			this.lbBiomasseAnschluss.Text = "Anschluss an Biomasse Fernwärmeanlage";
			this.lbBiomasseAnschluss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xButton1
			// 
			this.xButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.xButton1.Location = new System.Drawing.Point( 413, 406 );
			this.xButton1.Name = "xButton1";
			this.xButton1.Size = new System.Drawing.Size( 22, 23 );
			this.xButton1.TabIndex = 27;
			this.xButton1.Text = "<";
			// 
			// lbSolarBetrag
			// 
			this.lbSolarBetrag.Location = new System.Drawing.Point( 191, 90 );
			this.lbSolarBetrag.Name = "lbSolarBetrag";
			this.lbSolarBetrag.Size = new System.Drawing.Size( 202, 32 );
			this.lbSolarBetrag.TabIndex = 24;
			this.lbSolarBetrag.Text = "(max. 2.100,- f. Warmwasser bzw. 4.200,- mit zusätzlicher Raumheizung)";
			this.lbSolarBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xNumericTextBox1
			// 
			this.xNumericTextBox1.AllowNegativNumbers = false;
			this.xNumericTextBox1.CurrencyDecimalDigits = 2;
			this.xNumericTextBox1.CurrencyDecimalSeparator = ",";
			this.xNumericTextBox1.CurrencyGroupSeparator = ".";
			this.xNumericTextBox1.CurrencyGroupSizes = new int[] {
        3};
			this.xNumericTextBox1.ForeColor = System.Drawing.Color.Black;
			this.xNumericTextBox1.Location = new System.Drawing.Point( 317, 410 );
			this.xNumericTextBox1.MaxLength = 9;
			this.xNumericTextBox1.Name = "xNumericTextBox1";
			this.xNumericTextBox1.NegativeColor = System.Drawing.Color.Red;
			this.xNumericTextBox1.NumberDigits = 9;
			this.xNumericTextBox1.PositiveColor = System.Drawing.Color.Black;
			this.xNumericTextBox1.Size = new System.Drawing.Size( 96, 20 );
			this.xNumericTextBox1.TabIndex = 26;
			this.xNumericTextBox1.Text = "1,00";
			this.xNumericTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xNumericTextBox1.Value = new decimal( new int[] {
        100,
        0,
        0,
        131072} );
			// 
			// EnergySupplyGroup
			// 
			this.EnergySupplyGroup.Controls.Add( this.xLabel2 );
			this.EnergySupplyGroup.Controls.Add( this.cboKontrollierteWohnrauflueftung );
			this.EnergySupplyGroup.Controls.Add( this.lbSolarBetrag );
			this.EnergySupplyGroup.Controls.Add( this.lbBmHoehe );
			this.EnergySupplyGroup.Controls.Add( this.lbBiomasseAnschluss );
			this.EnergySupplyGroup.Controls.Add( this.cboAnschlussFernwaerme );
			this.EnergySupplyGroup.Controls.Add( this.chkBiomasseFernwaerme );
			this.EnergySupplyGroup.Controls.Add( this.chkHolzbauweise );
			this.EnergySupplyGroup.Controls.Add( this.chkWaermepumpe );
			this.EnergySupplyGroup.Controls.Add( this.chkBiomasse );
			this.EnergySupplyGroup.Controls.Add( this.chkRegenwasser );
			this.EnergySupplyGroup.Controls.Add( this.lbSolaranlage );
			this.EnergySupplyGroup.Controls.Add( this.tbSolaranlage );
			this.EnergySupplyGroup.Location = new System.Drawing.Point( 3, 56 );
			this.EnergySupplyGroup.Name = "EnergySupplyGroup";
			this.EnergySupplyGroup.Size = new System.Drawing.Size( 410, 191 );
			this.EnergySupplyGroup.TabIndex = 21;
			this.EnergySupplyGroup.TabStop = false;
			this.EnergySupplyGroup.Text = "Haustechnik - Energieversorgung";
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point( 8, 159 );
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size( 116, 26 );
			this.xLabel2.TabIndex = 25;
			this.xLabel2.Text = "kontrollierte Wohnraumlüftung";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboKontrollierteWohnrauflueftung
			// 
			this.cboKontrollierteWohnrauflueftung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKontrollierteWohnrauflueftung.Location = new System.Drawing.Point( 132, 161 );
			this.cboKontrollierteWohnrauflueftung.Name = "cboKontrollierteWohnrauflueftung";
			this.cboKontrollierteWohnrauflueftung.Size = new System.Drawing.Size( 184, 21 );
			this.cboKontrollierteWohnrauflueftung.TabIndex = 13;
			// 
			// cboAnschlussFernwaerme
			// 
			this.cboAnschlussFernwaerme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAnschlussFernwaerme.Location = new System.Drawing.Point( 132, 132 );
			this.cboAnschlussFernwaerme.Name = "cboAnschlussFernwaerme";
			this.cboAnschlussFernwaerme.Size = new System.Drawing.Size( 184, 21 );
			this.cboAnschlussFernwaerme.TabIndex = 22;
			// 
			// chkBiomasseFernwaerme
			// 
			this.chkBiomasseFernwaerme.Location = new System.Drawing.Point( 198, 14 );
			this.chkBiomasseFernwaerme.Name = "chkBiomasseFernwaerme";
			this.chkBiomasseFernwaerme.Size = new System.Drawing.Size( 164, 28 );
			this.chkBiomasseFernwaerme.TabIndex = 20;
			this.chkBiomasseFernwaerme.Text = "Anschluss an bestehende Biomasseheizung";
			// 
			// chkHolzbauweise
			// 
			this.chkHolzbauweise.Location = new System.Drawing.Point( 198, 42 );
			this.chkHolzbauweise.Name = "chkHolzbauweise";
			this.chkHolzbauweise.Size = new System.Drawing.Size( 180, 24 );
			this.chkHolzbauweise.TabIndex = 4;
			this.chkHolzbauweise.Text = "Holz- oder Holzlehmbauweise";
			// 
			// chkWaermepumpe
			// 
			this.chkWaermepumpe.Location = new System.Drawing.Point( 8, 42 );
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size( 116, 24 );
			this.chkWaermepumpe.TabIndex = 1;
			this.chkWaermepumpe.Text = "Wärmepumpe";
			// 
			// chkBiomasse
			// 
			this.chkBiomasse.Location = new System.Drawing.Point( 8, 18 );
			this.chkBiomasse.Name = "chkBiomasse";
			this.chkBiomasse.Size = new System.Drawing.Size( 116, 24 );
			this.chkBiomasse.TabIndex = 0;
			this.chkBiomasse.Text = "Biomasseheizung";
			// 
			// chkRegenwasser
			// 
			this.chkRegenwasser.Location = new System.Drawing.Point( 8, 66 );
			this.chkRegenwasser.Name = "chkRegenwasser";
			this.chkRegenwasser.Size = new System.Drawing.Size( 170, 24 );
			this.chkRegenwasser.TabIndex = 5;
			this.chkRegenwasser.Text = "Regenwassernutzung";
			// 
			// lbSolaranlage
			// 
			this.lbSolaranlage.Location = new System.Drawing.Point( 8, 96 );
			this.lbSolaranlage.Name = "lbSolaranlage";
			this.lbSolaranlage.Size = new System.Drawing.Size( 68, 23 );
			this.lbSolaranlage.TabIndex = 17;
			this.lbSolaranlage.Text = "Solaranlage";
			this.lbSolaranlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbSolaranlage.Location = new System.Drawing.Point( 86, 96 );
			this.tbSolaranlage.MaxLength = 9;
			this.tbSolaranlage.Name = "tbSolaranlage";
			this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
			this.tbSolaranlage.NumberDigits = 9;
			this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
			this.tbSolaranlage.Size = new System.Drawing.Size( 96, 20 );
			this.tbSolaranlage.TabIndex = 18;
			this.tbSolaranlage.Text = "0,00";
			this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolaranlage.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// pb_OK
			// 
			this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point( 335, 283 );
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.Size = new System.Drawing.Size( 75, 23 );
			this.pb_OK.TabIndex = 24;
			this.pb_OK.Text = "&OK";
			// 
			// lbPunkte
			// 
			this.lbPunkte.ForeColor = System.Drawing.Color.Green;
			this.lbPunkte.Location = new System.Drawing.Point( 5, 259 );
			this.lbPunkte.Name = "lbPunkte";
			this.lbPunkte.Size = new System.Drawing.Size( 136, 23 );
			this.lbPunkte.TabIndex = 22;
			this.lbPunkte.Text = "Summe Punkte: 0";
			this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point( 233, 406 );
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size( 68, 23 );
			this.xLabel1.TabIndex = 25;
			this.xLabel1.Text = "Solaranlage";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgOeko_090401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 420, 340 );
			this.Controls.Add( this.lbSummeFoerderung );
			this.Controls.Add( this.gbEHB );
			this.Controls.Add( this.xButton1 );
			this.Controls.Add( this.xNumericTextBox1 );
			this.Controls.Add( this.EnergySupplyGroup );
			this.Controls.Add( this.pb_OK );
			this.Controls.Add( this.lbPunkte );
			this.Controls.Add( this.xLabel1 );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOeko_090401";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Energiesparende umweltfreundliche Maßnahmen";
			this.gbEHB.ResumeLayout( false );
			this.EnergySupplyGroup.ResumeLayout( false );
			this.EnergySupplyGroup.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
