/*
 * Shows and edits a project's eco measures and works out the extra subsidy from them. The caller
 * sets Vorlage, FoerderbareNutzflaeche and the measure properties before the form loads. The Load
 * handler then wires the events, pushes those values into the combo box, checkboxes and solar
 * field, and calls Calculate. Every control change runs Calculate again. It sums the points of the
 * selected base level and the checked measures, multiplies by 8 and the eligible area, adds the
 * solar amount, and writes PunkteSumme and FoerderSumme. Only the OK button copies the control
 * states back into the measure fields and closes with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
	/// <summary>
	/// The point tables are built lazily on first read. Size-dependent items are chosen by the
	/// Nutzflaeche of the current FoerderStichtag_6, so the dialog needs a Vorlage whose
	/// FoerderStichtag is of that type.
	/// </summary>
	public class EcoMeasuresDialog2 : Form
	{
		#region Private-Fields

        /// <summary>
        /// Backing list for OekoPunkte, built once on first access and then reused as the combo box
        /// data source.
        /// </summary>
        private ArrayList oekopunkte;
        private bool biomasseAnschluss;
        private bool biomasseFernwaerme;
        private bool biomasseheizung;

        private bool holzbauweiseErdoel;
        private bool holzbauweiseNachwachsend;
        private bool kontrollierteWohnraumlueftung;
        private bool oekolgischeBauprodukte;
        private bool waermepumpe;
        /// <summary>
        /// foerderSumme and punkteSumme are rewritten by every Calculate run, so they hold the
        /// latest on-screen totals, not only the values confirmed with OK.
        /// </summary>
        private decimal foerderSumme;
        private decimal foerderbareNutzflaeche;
        private decimal punkteSumme;
        /// <summary>
        /// Unlike the checkbox fields, solaranlage is updated live from the text box on every text
        /// change, because Calculate reads this field rather than the control.
        /// </summary>
        private decimal solaranlage;
        private Bll.Stichtage.EnergieItemCollection energiecol;
        private FoerderVorlage vorlage;
        /// <summary>
        /// Holds the Id of the selected OekoPunkte entry (0 to 6), not its points; Load selects by
        /// it and the OK handler writes it back.
        /// </summary>
        private int heizwaermebedarf;
        
        // Validierung
        private Type foerderVorlageInUse;

		#endregion
  
		#region Designer

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbSummeFoerderung;
        private System.Windows.Forms.GroupBox gbEHB;
        protected System.Windows.Forms.Label lbPunkteVerb;
        private Wohnbau.Utility.Windows.Gui.XLabel lbVerbesserung;
        protected Wohnbau.Utility.Windows.Gui.XComboBox cboGrundpunkte;
        private System.Windows.Forms.Label lbSolarBetrag;
        protected Wohnbau.Utility.Windows.Gui.XGroupBox EnergySupplyGroup;
        protected System.Windows.Forms.CheckBox chkAnschlussBiomasse;
        protected System.Windows.Forms.CheckBox chkHolzbauweiseNachwachsend;
        protected System.Windows.Forms.CheckBox chkWaermepumpe;
        protected System.Windows.Forms.CheckBox chkBiomasse;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbSolaranlage;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
        protected Wohnbau.Utility.Windows.Gui.XButton pb_OK;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbPunkte;
        protected System.Windows.Forms.CheckBox chkOekologischeBauprodukte;
        protected System.Windows.Forms.CheckBox chkKontrollierteWohnraumlueftung;
        protected System.Windows.Forms.CheckBox chkHolzbauweiseErdoel;
        protected System.Windows.Forms.CheckBox chkAnschlussFernwaerme;

        #endregion

		#region Props

        
        /// <summary>
        /// Eligible floor area used in the subsidy formula. It must be set before Load, since
        /// Calculate multiplies by it; a value of 0 makes the points part of the subsidy 0.
        /// </summary>
        public decimal FoerderbareNutzflaeche {
            get { return foerderbareNutzflaeche; }
            set { foerderbareNutzflaeche = value; }
        }

        public bool BiomasseAnschluss
        {
            get { return biomasseAnschluss; }
            set { biomasseAnschluss = value; }
        }

        public bool BiomasseFernwaerme
        {
            get { return biomasseFernwaerme; }
            set { biomasseFernwaerme = value; }
        }

        public bool Biomasseheizung
        {
            get { return biomasseheizung; }
            set { biomasseheizung = value; }
        }

        /// <summary>
        /// Built once on first read. Each item is added at the position its Id property returns (0
        /// to 14), and lookups index the collection by those Ids, so a new item has to be added in
        /// Id order together with a matching Id getter. Being virtual, it lets a subclass supply
        /// other point values.
        /// </summary>
        public virtual Bll.Stichtage.EnergieItemCollection EnergieItemCollection
        {
            get
            {
                if (energiecol == null) {
                    energiecol = new Bll.Stichtage.EnergieItemCollection();

                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_Biomasseheizung_u300, 3.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_Biomasseheizung_v300_b1000, 2.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_Biomasseheizung_a1000, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_BiomasseAnschluss, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_BiomasseFernwaerme_u300, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_BiomasseFernwaerme_v300_b1000, .5m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_Waermepumpe, 2.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_Brennwertgeraet, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_KontrollierteWohnraumlueftung_u300, 2.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_KontrollierteWohnraumlueftung_v300_b1000, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_HolzbauweiseNachwachsend_u300, 1.5m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_HolzbauweiseNachwachsend_v300_b1000, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_HolzbauweiseErdoel_u300, 1.0m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_HolzbauweiseErdoel_v300_b1000, .5m));
                    energiecol.Add(new Bll.Stichtage.EnergieItem(Id_OekologischeBaustoffe, .5m));
                }
                return energiecol;
            }
        }

        /// <summary>
        /// Fixed keys into EnergieItemCollection; the suffixes mark the floor-area tier an item
        /// belongs to, as picked by the tier properties below.
        /// </summary>
        public int Id_Biomasseheizung_u300 { get { return 0; } }
        public int Id_Biomasseheizung_v300_b1000 { get { return 1; } }
        public int Id_Biomasseheizung_a1000 { get { return 2; } }
        public int Id_BiomasseAnschluss { get { return 3; } }
        public int Id_BiomasseFernwaerme_u300 { get { return 4; } }
        public int Id_BiomasseFernwaerme_v300_b1000 { get { return 5; } }
        public int Id_Waermepumpe { get { return 6; } }
        public int Id_Brennwertgeraet { get { return 7; } }
        public int Id_KontrollierteWohnraumlueftung_u300 { get { return 8; } }
        public int Id_KontrollierteWohnraumlueftung_v300_b1000 { get { return 9; } }
        public int Id_HolzbauweiseNachwachsend_u300 { get { return 10; } }
        public int Id_HolzbauweiseNachwachsend_v300_b1000 { get { return 11; } }
        public int Id_HolzbauweiseErdoel_u300 { get { return 12; } }
        public int Id_HolzbauweiseErdoel_v300_b1000 { get { return 13; } }
        public int Id_OekologischeBaustoffe { get { return 14; } }

        /// <summary>
        /// Picks one of three tiers by Stichtag.Nutzflaeche: below 300 gives 3.0 points, 300 up to
        /// under 1000 gives 2.0, and 1000 or more gives 1.0. For example, 500 falls in the middle
        /// tier and yields 2.0.
        /// </summary>
        public Bll.Stichtage.EnergieItem BiomasseItem
        {
            get {
                if (Stichtag.Nutzflaeche < 300) {
                    return EnergieItemCollection[Id_Biomasseheizung_u300];
                } else if (Stichtag.Nutzflaeche >= 300 && Stichtag.Nutzflaeche < 1000) {
                    return EnergieItemCollection[Id_Biomasseheizung_v300_b1000];
                } else {
                    return EnergieItemCollection[Id_Biomasseheizung_a1000];
                }
            }
        }
        
        /// <summary>
        /// Picks one of only two tiers: below 300 gives 1.0 points, 300 or more gives 0.5. The
        /// other size-dependent measure items below follow the same split at 300.
        /// </summary>
        public Bll.Stichtage.EnergieItem BiomasseFernwaermeItem
        {
            get {
                if (Stichtag.Nutzflaeche < 300) {
                    return EnergieItemCollection[Id_BiomasseFernwaerme_u300];
                } else {
                    return EnergieItemCollection[Id_BiomasseFernwaerme_v300_b1000];
                }
            }
        }
        
        public Bll.Stichtage.EnergieItem HolzbauweiseErdoelItem
        {
            get {
                if (Stichtag.Nutzflaeche < 300) {
                    return EnergieItemCollection[Id_HolzbauweiseErdoel_u300];
                } else {
                    return EnergieItemCollection[Id_HolzbauweiseErdoel_v300_b1000];
                }
            }
        }
        
        public Bll.Stichtage.EnergieItem HolzbauweiseNachwachsendItem
        {
            get {
                if (Stichtag.Nutzflaeche < 300) {
                    return EnergieItemCollection[Id_HolzbauweiseNachwachsend_u300];
                } else {
                    return EnergieItemCollection[Id_HolzbauweiseNachwachsend_v300_b1000];
                }
            }
        }
        
        public Bll.Stichtage.EnergieItem KontrollierteWohnraumlueftungItem
        {
            get {
                if (Stichtag.Nutzflaeche < 300) {
                    return EnergieItemCollection[Id_KontrollierteWohnraumlueftung_u300];
                } else {
                    return EnergieItemCollection[Id_KontrollierteWohnraumlueftung_v300_b1000];
                }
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

        public bool HolzbauweiseErdoel
        {
            get { return holzbauweiseErdoel; }
            set { holzbauweiseErdoel = value; }
        }

        public bool HolzbauweiseNachwachsend
        {
            get { return holzbauweiseNachwachsend; }
            set { holzbauweiseNachwachsend = value; }
        }

        public bool KontrollierteWohnraumlueftung
        {
            get { return kontrollierteWohnraumlueftung; }
            set { kontrollierteWohnraumlueftung = value; }
        }

        public bool OekolgischeBauprodukte
        {
            get { return oekolgischeBauprodukte; }
            set { oekolgischeBauprodukte = value; }
        }

        /// <summary>
        /// Entries of the base-level combo box in display order. The first argument is the Id used
        /// as ValueMember and stored in Heizwaermebedarf, and the last is the points. "keine" comes
        /// first but has Id 6, so the Ids do not follow list positions. Id 5 is the passive-house
        /// level that the selection handler treats specially.
        /// </summary>
        private ArrayList OekoPunkte
        {
            get
            {
                if (oekopunkte == null) {
                    oekopunkte = new ArrayList();
                    oekopunkte.Add(new EnergieGrundpunkt(6, "keine", 0));
                    oekopunkte.Add(new EnergieGrundpunkt(0, ">= 20 %", 2));
                    oekopunkte.Add(new EnergieGrundpunkt(1, ">= 30 %", 3));
                    oekopunkte.Add(new EnergieGrundpunkt(2, ">= 40 %", 4));
                    oekopunkte.Add(new EnergieGrundpunkt(3, ">= 50 %", 6));
                    oekopunkte.Add(new EnergieGrundpunkt(4, ">= 60 %", 8));
                    oekopunkte.Add(new EnergieGrundpunkt(5, "Passivhausqualität", 14));

                }
                return oekopunkte;
            }
        }

        public decimal PunkteSumme
        {
            get { return punkteSumme; }
            set { punkteSumme = value; }
        }

        public decimal Solaranlage
        {
            get { return solaranlage; }
            set { solaranlage = value; }
        }

        /// <summary>
        /// Cast with as: if Vorlage.FoerderStichtag is not a FoerderStichtag_6, this returns null
        /// and the tier properties throw when they read Nutzflaeche. A null Vorlage throws here as
        /// well.
        /// </summary>
        protected Bll.Stichtage.FoerderStichtag_6 Stichtag
        {
            get { return Vorlage.FoerderStichtag as Bll.Stichtage.FoerderStichtag_6; }
        }

        public FoerderVorlage Vorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        public bool Waermepumpe
        {
            get { return waermepumpe; }
            set { waermepumpe = value; }
        }

        #endregion

		#region Konstruktoren/Destruktoren

		/// <summary>
		/// Only wires Load here; all other handlers are attached in the Load handler, after the
		/// designer has built the controls.
		/// </summary>
		public EcoMeasuresDialog2() {
			// Erforderlich für die Windows Form-Designerunterstützung
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };

            Load += new EventHandler(EcoMeasuresDialog2_Load);
		}

        /// <summary>
        /// Requires Vorlage to be set before the form is shown, since the first statement calls
        /// Vorlage.GetType().
        /// </summary>
        private void EcoMeasuresDialog2_Load(object sender, EventArgs e) {
            // Validierung
            foerderVorlageInUse = Vorlage.GetType();

            // Handlers are attached before the stored values are pushed into the controls, so each
            // assignment below that changes a control already fires Calculate.
            pb_OK.Click += new EventHandler(pb_OK_Click);

            Icon = Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

            SetToolTips();
            
            // DataSource is bound before the SelectedIndexChanged handler is attached, so the
            // initial selection of the first entry does not run the handler.
            cboGrundpunkte.DataSource = OekoPunkte;
            cboGrundpunkte.DisplayMember = "Bezeichnung";
            cboGrundpunkte.ValueMember = "Id";
            cboGrundpunkte.SelectedIndexChanged += new EventHandler(cboGrundpunkte_SelectedIndexChanged);

            chkBiomasse.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkAnschlussBiomasse.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkAnschlussFernwaerme.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkHolzbauweiseErdoel.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkHolzbauweiseNachwachsend.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkKontrollierteWohnraumlueftung.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkOekologischeBauprodukte.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkWaermepumpe.CheckedChanged += new EventHandler(chk_CheckedChanged);
            
            tbSolaranlage.TextChanged += new EventHandler(tbSolaranlage_TextChanged);
            
            // Selects the entry whose Id equals Heizwaermebedarf. For Id 5 the selection handler
            // unchecks and disables the checkboxes, but the checkbox assignments that follow still
            // apply the stored states.
            cboGrundpunkte.SelectedValue = Heizwaermebedarf;
            
            chkBiomasse.Checked = Biomasseheizung;
            chkAnschlussBiomasse.Checked = BiomasseAnschluss;
            chkAnschlussFernwaerme.Checked = BiomasseFernwaerme;

            chkHolzbauweiseErdoel.Checked = HolzbauweiseErdoel;
            chkHolzbauweiseNachwachsend.Checked = HolzbauweiseNachwachsend;
            chkKontrollierteWohnraumlueftung.Checked = KontrollierteWohnraumlueftung;
            chkOekologischeBauprodukte.Checked = OekolgischeBauprodukte;
            chkWaermepumpe.Checked = Waermepumpe;
            
            // Changing Value may raise TextChanged, which copies it into solaranlage; since the
            // field is also the source, both agree either way.
            tbSolaranlage.Value = Solaranlage;

            // Explicit final run, because when no control value changed, none of the events above
            // fired and the labels and totals would stay at their designer defaults.
            Calculate();
        }
        
        private void SetToolTips() {
            tt.SetToolTip(cboGrundpunkte, "Verbesserung der Heizwärme");
            tt.SetToolTip(chkBiomasse, "Biomasseheizung als alleiniges Heizsystem");
            tt.SetToolTip(chkWaermepumpe, "Wärmepumpe als Hauptheizung");
            tt.SetToolTip(chkAnschlussBiomasse, "Anschluss an bestehende Biomassefernwärmeanlage");
            tt.SetToolTip(chkAnschlussFernwaerme, "Anschluss an Fernwärme");
            tt.SetToolTip(chkHolzbauweiseErdoel, "ohne Dämmstoffen auf Erdölbasis (Mineralwolle)");
            tt.SetToolTip(chkHolzbauweiseNachwachsend, "mit Dämmstoffen auf Basis von nachwachsenden Rohstoffen (Zellulose, Hanf, Schurwolle)");
            tt.SetToolTip(chkKontrollierteWohnraumlueftung, "Kontrollierte Wohnraumlüftung mit bestandenem BlowerDoor Test unter einfachem Luftwechsel");
            tt.SetToolTip(chkOekologischeBauprodukte, "Verwendung von ökologisch vorteilhaften Bauprodukten");
            tt.SetToolTip(tbSolaranlage, "Solaranlage");
        }
        
        /// <summary>
        /// Derives both totals from the current control states, not from the measure fields, and
        /// reads the solar amount from the solaranlage field. Requires a selected base entry, since
        /// grundpunkt.Punkte is read without a null check.
        /// </summary>
        public void Calculate() {
            decimal pkte = 0;
            decimal foerdersumme = 0;
            
            EnergieGrundpunkt grundpunkt = null;

            // Punkte
            grundpunkt = cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
            pkte += grundpunkt.Punkte;

            if (chkBiomasse.Checked) {
                pkte += BiomasseItem.Punkte;
            }

            // Connection to an existing biomass plant has a single fixed value of 1.0 points,
            // whatever the floor area.
            if (chkAnschlussBiomasse.Checked) {
                pkte += EnergieItemCollection[Id_BiomasseAnschluss].Punkte;
            }

            if (chkAnschlussFernwaerme.Checked) {
                pkte += BiomasseFernwaermeItem.Punkte;
            }

            if (chkKontrollierteWohnraumlueftung.Checked) {
                pkte += KontrollierteWohnraumlueftungItem.Punkte;
            }

            if (chkHolzbauweiseErdoel.Checked) {
                pkte += HolzbauweiseErdoelItem.Punkte;
            }

            if (chkHolzbauweiseNachwachsend.Checked) {
                pkte += HolzbauweiseNachwachsendItem.Punkte;
            }

            if (chkOekologischeBauprodukte.Checked) {
                pkte += EnergieItemCollection[Id_OekologischeBaustoffe].Punkte;
            }


            // Heat pump and eco building products also ignore the area tier, giving 2.0 and 0.5
            // points.
            if (chkWaermepumpe.Checked) {
                pkte += EnergieItemCollection[Id_Waermepumpe].Punkte;
            }
               
            // Förderung berechnen
            foerdersumme = pkte * 8 * FoerderbareNutzflaeche;

            // Worked example: base level ">= 40 %" (4 points) plus Wärmepumpe (2.0) and
            // ökologische Bauprodukte (0.5) gives 6.5 points. With an eligible area of 100 that is
            // 6.5 * 8 * 100 = 5200, and a solar amount of 2100 brings the total to 7300.
            foerdersumme += solaranlage;

            
            // Anzeige
            lbPunkte.Text = string.Format("Summe Punkte: {0}", BriraFen.Wohnbau.Bll.Format.Betrag(pkte, 2));
            lbSummeFoerderung.Text = string.Format("Summe Zusatzförderung: {0}", BriraFen.Wohnbau.Bll.Format.Betrag(foerdersumme, 2));

            // Stored so the caller can read the totals after the dialog closes.
            PunkteSumme = pkte;
            FoerderSumme = foerdersumme;
        }

        
        #endregion

      #region Ereignisbehandlungsroutinen

        /// <summary>
        /// The control states reach the backing fields only here, so after any other way of
        /// closing, the measure properties keep their pre-dialog values; only the solar amount and
        /// the totals change live. The cast unboxes the Id of the selected entry.
        /// </summary>
        private void pb_OK_Click(object sender, EventArgs e) {
            solaranlage = tbSolaranlage.Value;
            heizwaermebedarf = (int)cboGrundpunkte.SelectedValue;
            
            biomasseheizung = chkBiomasse.Checked;
            biomasseAnschluss = chkAnschlussBiomasse.Checked;
            biomasseFernwaerme = chkAnschlussFernwaerme.Checked;

            holzbauweiseErdoel = chkHolzbauweiseErdoel.Checked;
            holzbauweiseNachwachsend = chkHolzbauweiseNachwachsend.Checked;
            kontrollierteWohnraumlueftung = chkKontrollierteWohnraumlueftung.Checked;
            oekolgischeBauprodukte = chkOekologischeBauprodukte.Checked;
            waermepumpe = chkWaermepumpe.Checked;

            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
            
    
        /// <summary>
        /// Updates the base-points label and, for the passive-house entry (Id 5), clears and
        /// disables all measure checkboxes; any other entry enables them again. Each uncheck fires
        /// chk_CheckedChanged and so Calculate, and the final Calculate covers selections that
        /// change no checkbox.
        /// </summary>
        private void cboGrundpunkte_SelectedIndexChanged(object sender, EventArgs e) {
            EnergieGrundpunkt grundpunkt = null;

            grundpunkt = cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
            if (grundpunkt != null) {
                lbPunkteVerb.Text = grundpunkt.Punkte.ToString() + " Punkte";
                
                // Passivhausstandard
                if (grundpunkt.Id == 5) {
                    UncheckAll();
                    HandleHeizung(false);
                } else {
                    HandleHeizung(true);
                }
            }

            Calculate();
        }
        
        /// <summary>
        /// Toggles only the eight checkboxes; the solar field stays editable in every state.
        /// </summary>
        private void HandleHeizung(bool state) {
            chkBiomasse.Enabled = state;
            chkAnschlussBiomasse.Enabled = state;
            chkAnschlussFernwaerme.Enabled = state;
            chkHolzbauweiseErdoel.Enabled = state;
            chkHolzbauweiseNachwachsend.Enabled = state;
            chkKontrollierteWohnraumlueftung.Enabled = state;
            chkOekologischeBauprodukte.Enabled = state;
            chkWaermepumpe.Enabled = state;
        }


        /// <summary>
        /// Each change raises CheckedChanged, so Calculate runs once for every box that was
        /// checked.
        /// </summary>
        private void UncheckAll() {
            chkBiomasse.Checked = false;
            chkAnschlussBiomasse.Checked = false;
            chkAnschlussFernwaerme.Checked = false;

            chkHolzbauweiseErdoel.Checked = false;
            chkHolzbauweiseNachwachsend.Checked = false;
            chkKontrollierteWohnraumlueftung.Checked = false;
            chkOekologischeBauprodukte.Checked = false;
            chkWaermepumpe.Checked = false;
        }

        #endregion

        private void chk_CheckedChanged(object sender, EventArgs e) {
            Calculate();
        }

        /// <summary>
        /// Keeps solaranlage in step with the text box before recalculating, because Calculate
        /// reads the field.
        /// </summary>
        private void tbSolaranlage_TextChanged(object sender, EventArgs e) {
            solaranlage = tbSolaranlage.Value;
            
            Calculate();
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Created in the field initializer, so it exists before the constructor runs and before
        /// Load calls SetToolTips.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Only the designer container is disposed here; base.Dispose handles the child
            // controls.
            if( disposing && components != null )
                components.Dispose();

            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.lbSummeFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbEHB = new System.Windows.Forms.GroupBox();
            this.lbPunkteVerb = new System.Windows.Forms.Label();
            this.lbVerbesserung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboGrundpunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSolarBetrag = new System.Windows.Forms.Label();
            this.EnergySupplyGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkHolzbauweiseErdoel = new System.Windows.Forms.CheckBox();
            this.chkKontrollierteWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.chkOekologischeBauprodukte = new System.Windows.Forms.CheckBox();
            this.chkAnschlussBiomasse = new System.Windows.Forms.CheckBox();
            this.chkHolzbauweiseNachwachsend = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkBiomasse = new System.Windows.Forms.CheckBox();
            this.lbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkAnschlussFernwaerme = new System.Windows.Forms.CheckBox();
            this.gbEHB.SuspendLayout();
            this.EnergySupplyGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummeFoerderung
            // 
            this.lbSummeFoerderung.ForeColor = System.Drawing.Color.Green;
            this.lbSummeFoerderung.Location = new System.Drawing.Point(2, 280);
            this.lbSummeFoerderung.Name = "lbSummeFoerderung";
            this.lbSummeFoerderung.Size = new System.Drawing.Size(228, 23);
            this.lbSummeFoerderung.TabIndex = 23;
            this.lbSummeFoerderung.Text = "Summe Zusatzförderung: 0";
            this.lbSummeFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbEHB
            // 
            this.gbEHB.Controls.Add(this.lbPunkteVerb);
            this.gbEHB.Controls.Add(this.lbVerbesserung);
            this.gbEHB.Controls.Add(this.cboGrundpunkte);
            this.gbEHB.Location = new System.Drawing.Point(2, 2);
            this.gbEHB.Name = "gbEHB";
            this.gbEHB.Size = new System.Drawing.Size(461, 50);
            this.gbEHB.TabIndex = 0;
            this.gbEHB.TabStop = false;
            this.gbEHB.Text = "Energie- und Heizwärmebedarf";
            // 
            // lbPunkteVerb
            // 
            this.lbPunkteVerb.ForeColor = System.Drawing.Color.Green;
            this.lbPunkteVerb.Location = new System.Drawing.Point(306, 20);
            this.lbPunkteVerb.Name = "lbPunkteVerb";
            this.lbPunkteVerb.Size = new System.Drawing.Size(66, 23);
            this.lbPunkteVerb.TabIndex = 3;
            this.lbPunkteVerb.Text = "0 Punkte";
            this.lbPunkteVerb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVerbesserung
            // 
            this.lbVerbesserung.Location = new System.Drawing.Point(8, 22);
            this.lbVerbesserung.Name = "lbVerbesserung";
            this.lbVerbesserung.Size = new System.Drawing.Size(104, 23);
            this.lbVerbesserung.TabIndex = 1;
            this.lbVerbesserung.Text = "Verbesserung in %";
            this.lbVerbesserung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGrundpunkte
            // 
            this.cboGrundpunkte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrundpunkte.Location = new System.Drawing.Point(116, 22);
            this.cboGrundpunkte.Name = "cboGrundpunkte";
            this.cboGrundpunkte.Size = new System.Drawing.Size(184, 21);
            this.cboGrundpunkte.TabIndex = 2;
            // 
            // lbSolarBetrag
            // 
            this.lbSolarBetrag.Location = new System.Drawing.Point(231, 148);
            this.lbSolarBetrag.Name = "lbSolarBetrag";
            this.lbSolarBetrag.Size = new System.Drawing.Size(202, 32);
            this.lbSolarBetrag.TabIndex = 13;
            this.lbSolarBetrag.Text = "(max. 2.100,- f. Warmwasser bzw. 4.200,- mit zusätzlicher Raumheizung)";
            this.lbSolarBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EnergySupplyGroup
            // 
            this.EnergySupplyGroup.Controls.Add(this.chkAnschlussFernwaerme);
            this.EnergySupplyGroup.Controls.Add(this.chkHolzbauweiseErdoel);
            this.EnergySupplyGroup.Controls.Add(this.chkKontrollierteWohnraumlueftung);
            this.EnergySupplyGroup.Controls.Add(this.chkOekologischeBauprodukte);
            this.EnergySupplyGroup.Controls.Add(this.lbSolarBetrag);
            this.EnergySupplyGroup.Controls.Add(this.chkAnschlussBiomasse);
            this.EnergySupplyGroup.Controls.Add(this.chkHolzbauweiseNachwachsend);
            this.EnergySupplyGroup.Controls.Add(this.chkWaermepumpe);
            this.EnergySupplyGroup.Controls.Add(this.chkBiomasse);
            this.EnergySupplyGroup.Controls.Add(this.lbSolaranlage);
            this.EnergySupplyGroup.Controls.Add(this.tbSolaranlage);
            this.EnergySupplyGroup.Location = new System.Drawing.Point(2, 56);
            this.EnergySupplyGroup.Name = "EnergySupplyGroup";
            this.EnergySupplyGroup.Size = new System.Drawing.Size(459, 192);
            this.EnergySupplyGroup.TabIndex = 4;
            this.EnergySupplyGroup.TabStop = false;
            this.EnergySupplyGroup.Text = "Haustechnik - Energieversorgung";
            // 
            // chkHolzbauweiseErdoel
            // 
            this.chkHolzbauweiseErdoel.Location = new System.Drawing.Point(8, 90);
            this.chkHolzbauweiseErdoel.Name = "chkHolzbauweiseErdoel";
            this.chkHolzbauweiseErdoel.Size = new System.Drawing.Size(436, 24);
            this.chkHolzbauweiseErdoel.TabIndex = 15;
            this.chkHolzbauweiseErdoel.Text = "Holz- oder Holzlehmbauweise ohne Dämmstoffen auf Erdölbasis";
            // 
            // chkKontrollierteWohnraumlueftung
            // 
            this.chkKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(8, 66);
            this.chkKontrollierteWohnraumlueftung.Name = "chkKontrollierteWohnraumlueftung";
            this.chkKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(184, 24);
            this.chkKontrollierteWohnraumlueftung.TabIndex = 14;
            this.chkKontrollierteWohnraumlueftung.Text = "kontrollierte Wohnraumlüftung";
            // 
            // chkOekologischeBauprodukte
            // 
            this.chkOekologischeBauprodukte.Location = new System.Drawing.Point(198, 42);
            this.chkOekologischeBauprodukte.Name = "chkOekologischeBauprodukte";
            this.chkOekologischeBauprodukte.Size = new System.Drawing.Size(170, 24);
            this.chkOekologischeBauprodukte.TabIndex = 10;
            this.chkOekologischeBauprodukte.Text = "ökologische Bauprodukte";
            // 
            // chkAnschlussBiomasse
            // 
            this.chkAnschlussBiomasse.Location = new System.Drawing.Point(198, 14);
            this.chkAnschlussBiomasse.Name = "chkAnschlussBiomasse";
            this.chkAnschlussBiomasse.Size = new System.Drawing.Size(255, 28);
            this.chkAnschlussBiomasse.TabIndex = 6;
            this.chkAnschlussBiomasse.Text = "Anschluss an bestehende Biomasseheizung";
            // 
            // chkHolzbauweiseNachwachsend
            // 
            this.chkHolzbauweiseNachwachsend.Location = new System.Drawing.Point(8, 114);
            this.chkHolzbauweiseNachwachsend.Name = "chkHolzbauweiseNachwachsend";
            this.chkHolzbauweiseNachwachsend.Size = new System.Drawing.Size(436, 35);
            this.chkHolzbauweiseNachwachsend.TabIndex = 8;
            this.chkHolzbauweiseNachwachsend.Text = "Holz- oder Holzlehmbauweise mit Dämmstoffen auf Basis nachwachsender Rohstoffe";
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(8, 42);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(116, 24);
            this.chkWaermepumpe.TabIndex = 7;
            this.chkWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkBiomasse
            // 
            this.chkBiomasse.Location = new System.Drawing.Point(8, 18);
            this.chkBiomasse.Name = "chkBiomasse";
            this.chkBiomasse.Size = new System.Drawing.Size(116, 24);
            this.chkBiomasse.TabIndex = 5;
            this.chkBiomasse.Text = "Biomasseheizung";
            // 
            // lbSolaranlage
            // 
            this.lbSolaranlage.Location = new System.Drawing.Point(8, 153);
            this.lbSolaranlage.Name = "lbSolaranlage";
            this.lbSolaranlage.Size = new System.Drawing.Size(68, 23);
            this.lbSolaranlage.TabIndex = 11;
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
            this.tbSolaranlage.Location = new System.Drawing.Point(126, 155);
            this.tbSolaranlage.MaxLength = 9;
            this.tbSolaranlage.Name = "tbSolaranlage";
            this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
            this.tbSolaranlage.NumberDigits = 9;
            this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Size = new System.Drawing.Size(96, 20);
            this.tbSolaranlage.TabIndex = 12;
            this.tbSolaranlage.Text = "0,00";
            this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolaranlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pb_OK
            // 
            this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_OK.Location = new System.Drawing.Point(388, 280);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.Size = new System.Drawing.Size(75, 23);
            this.pb_OK.TabIndex = 24;
            this.pb_OK.Text = "&OK";
            // 
            // lbPunkte
            // 
            this.lbPunkte.ForeColor = System.Drawing.Color.Green;
            this.lbPunkte.Location = new System.Drawing.Point(2, 256);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(136, 23);
            this.lbPunkte.TabIndex = 22;
            this.lbPunkte.Text = "Summe Punkte: 0";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAnschlussFernwaerme
            // 
            this.chkAnschlussFernwaerme.Location = new System.Drawing.Point(198, 62);
            this.chkAnschlussFernwaerme.Name = "chkAnschlussFernwaerme";
            this.chkAnschlussFernwaerme.Size = new System.Drawing.Size(255, 28);
            this.chkAnschlussFernwaerme.TabIndex = 16;
            this.chkAnschlussFernwaerme.Text = "Anschluss an Fernwärme";
            // 
            // EcoMeasuresDialog2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 311);
            this.Controls.Add(this.lbSummeFoerderung);
            this.Controls.Add(this.gbEHB);
            this.Controls.Add(this.EnergySupplyGroup);
            this.Controls.Add(this.pb_OK);
            this.Controls.Add(this.lbPunkte);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EcoMeasuresDialog2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Energiesparende umweltfreundliche Maßnahmen";
            this.gbEHB.ResumeLayout(false);
            this.EnergySupplyGroup.ResumeLayout(false);
            this.EnergySupplyGroup.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

		#endregion
	}
}
