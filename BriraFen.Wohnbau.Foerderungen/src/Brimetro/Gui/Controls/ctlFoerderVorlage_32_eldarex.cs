/*
 * Calculates a housing subsidy from a template object that the host hands in through
 * FoerderVorlage. The user's choices in combo boxes, check boxes and numeric boxes flow into that
 * template or are read straight from the controls, and every change ends in CalculateFoerderung.
 * CalculateFoerderung adds four separately capped parts: biomass, heat pump, solar and controlled
 * ventilation. The host must set FoerderVorlage first, then call OnViewerLoad to bind the lists
 * and wire the handlers, and then OnViewerActivate to copy the template's values into the controls
 * and compute the first total.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;



namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public partial class ctlFoerderVorlage_32_eldarex : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds the template object assigned through FoerderVorlage; every calculation reads it
        /// through the typed Vorlage property.
        /// </summary>
        protected object vorlage;
        

        /// <summary>
        /// One ToolTip instance shared by all controls; SetToolTip registers each control's text on
        /// it once during OnViewerLoad.
        /// </summary>
        protected ToolTip toolTips = new ToolTip();


        public ctlFoerderVorlage_32_eldarex()
        {
            InitializeComponent();
            Disposed += delegate { toolTips.Dispose(); };
        }

        /// <summary>
        /// Returns the control itself, so the host sees this panel as its own viewer.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Stores the object untyped; no type check happens here, so a wrong type only shows up
        /// later when Vorlage is read.
        /// </summary>
        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// The "as" cast yields null when no template is set or the object is not a
        /// FoerderVorlage_32, and every calculation and handler then throws NullReferenceException
        /// on first member access.
        /// </summary>
        private FoerderVorlage_32 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_32; }
        }       

        /// <summary>
        /// Single entry point for the displayed total; every handler funnels into it, so a new
        /// input only needs to update the template or control and then call this.
        /// </summary>
        public void CalculateFoerderung()
        {
            decimal d = 0;
            // Shows 0 before the parts are computed, so if one part throws, the box shows 0 rather
            // than an outdated total.
            this.tbFoerderung.Value = d;

            // Each part applies its own cap before returning, so the total is the sum of capped
            // parts and has no overall cap of its own.
            d = this.CalculateFoerderungBiomasse();
            d += this.CalculateFoerderungWaermepumpe();
            d += this.CalculateFoerderungSolar();
            d += CalculateFoerderungKontrollierteBelueftung();         

            this.tbFoerderung.Value = d;
        }

        /*****************************************************************
         * 
         * 
         * Unterprogramme zur Berechnung der Foerderungshoehe
         * 
         * 
         * 
         * ****************************************************************/
        public decimal CalculateFoerderungBiomasse()
        {
            // Each checked heating kind adds its own object subsidy, and only the sum is capped.
            // Example: two boxes checked giving 2100 and 1800 against a cap of 3000 returns 3000.
            decimal foerderung = 0;
            decimal grundFoerderung = 0;
            decimal foerderungProWohneinheit = 0;
            decimal bonus = 0;

            // The index passed to GetFoerderung is the EnergieItem Id: 0 wood-log heating, 1 tiled
            // stove, 2 pellets, 3 wood chips, 4 local-heat connection. Reordering these numbers
            // changes which template rates apply.
            if (this.chkStueckholzheizung.Checked)
            {
                // The ref locals are reused across the checked kinds; if no item has the Id, the
                // values from the previous kind, or zeros for the first, are used again.
                this.GetFoerderung(Vorlage.Biomasse, 0, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }
            if (this.chkKachelofen.Checked)
            {
                this.GetFoerderung(Vorlage.Biomasse, 1, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }
            if (this.chkPelletsheizung.Checked)
            {
                this.GetFoerderung(Vorlage.Biomasse, 2, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }
            if (this.chkHackgutheizung.Checked)
            {
                this.GetFoerderung(Vorlage.Biomasse, 3, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }
            if (this.chkAnschlussNahwaermesystem.Checked)
            {
                this.GetFoerderung(Vorlage.Biomasse, 4, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }

            // The template maximum caps the biomass total no matter how many kinds are checked.
            if (foerderung > Vorlage.MaximaleFoerderungBiomasse)
            {
                foerderung = Vorlage.MaximaleFoerderungBiomasse;
            }

            return foerderung;
        }

        /// <summary>
        /// Pays a flat 2000 for up to two dwellings, otherwise a per-dwelling rate of 1000 below 21
        /// dwellings and 900 from 21 on. Examples: 2 dwellings give 2000, 10 give 10 × 1000 =
        /// 10000, 25 give 25 × 900 = 22500. A count of 0 also falls into the first branch and gets
        /// 2000.
        /// </summary>
        public decimal CalculateFoerderungKontrollierteBelueftung()
        {
            decimal d = 0;
            decimal installationspauschale = 0;

            // The flag is written back from chkBeEntlueftung in its handler and restored in
            // OnViewerActivate, so the template, not the check box, decides here.
            if (Vorlage.BeEntlueftung)
            {
                if (Vorlage.AnzahlWohneinheiten <= 2)
                {
                    d = 2000; 
                }
                else
                {
                    // The rate switches at 21, so 20 dwellings give 20000 while 21 give 18900.
                    installationspauschale = Vorlage.AnzahlWohneinheiten < 21 ? 1000 : 900;
                    d = (Vorlage.AnzahlWohneinheiten) * (installationspauschale);
                }                    
            }

            return d;
        }

        /// <summary>
        /// Sums the base amount, the per-dwelling amount times the dwelling count, and the
        /// template's pump bonus, then raises the sum by half when the low heating-demand flag is
        /// set. Example: base 1000, 200 per dwelling, 3 dwellings and a pump bonus of 500 give
        /// 2100, or 3150 with the flag. The pump bonus is added once for every checked kind.
        /// </summary>
        private decimal CalculateObjektFoerderung(decimal grundFoerderung, decimal foerderungProWohneinheit, decimal bonus)
        {
            //Summe ermitteln
            decimal foerderung = 0;
            foerderung += grundFoerderung;
            foerderung += foerderungProWohneinheit * Vorlage.AnzahlWohneinheiten;
            foerderung += Vorlage.BonusFuerPumpen;

            //Prozentanteil von Summe ermittel
            if (Vorlage.Heizwaermebedarf)
            {
                // Multiplying after summing means the bonus and per-dwelling parts are raised by
                // half too.
                foerderung *= 1.5M;
            }

            return foerderung;
        }

        /// <summary>
        /// Only a positive collector area earns a solar subsidy; the single-family and multi-family
        /// cases use different formulas and caps.
        /// </summary>
        public decimal CalculateFoerderungSolar()
        {
            decimal d = 0;
            decimal anerkannteKosten = 0;

            if (Vorlage.Kollektorflaeche > 0)
            {
                // Single-family branch: base amount plus 75 per square metre, capped. Example: a
                // base of 1000 and 10 m² give 1000 + 750 = 1750, unless the cap is lower.
                if (Vorlage.Einfamilienhaus)
                {
                    //Grundförderung
                    d = Vorlage.Sockelfoerderung;

                    d += Vorlage.Kollektorflaeche * 75.0M;
                    
                    if (d > Vorlage.MaximaleFoerderungSolarEigenheim)
                    {
                        d = Vorlage.MaximaleFoerderungSolarEigenheim;
                    }

                }
                else if (Vorlage.Kollektorflaeche > 0)
                {
                    // The earlier area check keeps this division away from zero. Cost per square
                    // metre is investment divided by area, for example 20000 / 40 = 500.
                    anerkannteKosten = Vorlage.InvestitionskostenSolar / Vorlage.Kollektorflaeche;

                    // Caps the accepted price per square metre; with a cap of 400, the 500 from
                    // the example becomes 400.
                    if (anerkannteKosten > Vorlage.MaximalerPreisProQMSolarMehrfamilienhaus)
                    {
                        anerkannteKosten = Vorlage.MaximalerPreisProQMSolarMehrfamilienhaus;
                    }

                    // Area times the capped price, for example 40 × 400 = 16000, and then the
                    // multi-family maximum caps the result.
                    d = Vorlage.Kollektorflaeche * anerkannteKosten;

                    if (d > Vorlage.MaximaleFoerderungSolarMehrfamilienhaus)
                    {
                        d = Vorlage.MaximaleFoerderungSolarMehrfamilienhaus;
                    }
                }
            }

            return d;
        }

        /// <summary>
        /// Works like the biomass part with Ids 0 groundwater systems, 1 ground-probe systems and 2
        /// exhaust-air systems for passive houses, and the heat-pump maximum caps the total.
        /// </summary>
        public decimal CalculateFoerderungWaermepumpe()
        {
            decimal foerderung = 0;
            decimal grundFoerderung = 0;
            decimal foerderungProWohneinheit = 0;
            decimal bonus = 0;

            if (chkGrundwasser.Checked)
            {
                this.GetFoerderung(Vorlage.Waermepumpe, 0, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }
            if (chkErdsondenanlage.Checked)
            {
                this.GetFoerderung(Vorlage.Waermepumpe, 1, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }
            if (chkAbluftanlagenPassivhaus.Checked)
            {
                this.GetFoerderung(Vorlage.Waermepumpe, 2, ref grundFoerderung, ref foerderungProWohneinheit, ref bonus);
                foerderung += this.CalculateObjektFoerderung(grundFoerderung, foerderungProWohneinheit, bonus);
            }

            if (foerderung > Vorlage.MaximaleFoerderungWaermepumpe)
            {
                foerderung = Vorlage.MaximaleFoerderungWaermepumpe;
            }

            return foerderung;
        }    
        
        /*****************************************************************
         * 
         * 
         * Ereignisse
         * 
         * 
         * 
         * ****************************************************************/
        #region IViewer Members

        public bool OnViewerActivate()
        {
            // Needs the DataSource and ValueMember set by OnViewerLoad first. Once handlers are
            // wired, each of these assignments can raise its change event and recalculate, and the
            // house-type handler writes the index back into the template.
            this.cboHausart.SelectedValue = Vorlage.CurrentArtHaus;
            this.cboJahresabdeckung.SelectedValue = Vorlage.CurrentJahresabdeckung;
            this.chkAbluftanlagenPassivhaus.Checked = Convert.ToBoolean(Vorlage.AbluftanlagenPassivhaus);
            this.chkAnschlussNahwaermesystem.Checked = Convert.ToBoolean(Vorlage.AnschlussNahwaermesystem);
            this.chkBeEntlueftung.Checked = Vorlage.BeEntlueftung;
            this.chkErdsondenanlage.Checked = Convert.ToBoolean(Vorlage.Erdsondenanlagen);
            this.chkGrundwasser.Checked = Convert.ToBoolean(Vorlage.Grundwasser);
            this.chkHackgutheizung.Checked = Convert.ToBoolean(Vorlage.Hackgutheizung);
            this.chkHeizwaermebedarf.Checked = Convert.ToBoolean(Vorlage.Heizwaermebedarf);
            this.chkKachelofen.Checked = Convert.ToBoolean(Vorlage.Kachelofen);
            this.chkPelletsheizung.Checked = Convert.ToBoolean(Vorlage.Pelletsheizung);
            this.chkStueckholzheizung.Checked = Convert.ToBoolean(Vorlage.Stueckholzheizung);

            // Setting a numeric box raises TextChanged, whose handler stores the value back into
            // the template, so these assignments round-trip.
            this.tbAnerkannteKostenWaermepumpe.Value = Vorlage.AnerkannteKostenWaermepumpe;
            this.tbAnzahlWohneinheiten.Value = Vorlage.AnzahlWohneinheiten;
            this.tbAnerkannteKostenBiomasse.Value = Vorlage.AnerkannteKostenBiomasse;
            this.tbBonusFuerPumpen.Value = Vorlage.BonusFuerPumpen;
            this.tbInvestitionskostenSolar.Value = Vorlage.InvestitionskostenSolar;
            this.tbKollektorflaeche.Value = Vorlage.Kollektorflaeche;

            // Keeps the tiled stove and the solar investment box enabled only for the house type
            // they apply to, matching what cboHausart_SelectedIndexChanged does on change.
            this.chkKachelofen.Enabled = Vorlage.Einfamilienhaus;
            this.tbInvestitionskostenSolar.Enabled = Vorlage.Mehrfamilienhaeuser;

            // Computes the total explicitly, since no change event fires when a control already
            // held the template's value.
            this.CalculateFoerderung();

            return true;
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Must run once before OnViewerActivate; running it again would attach every handler a
        /// second time and double the recalculations.
        /// </summary>
        public bool OnViewerLoad()
        {
            // The list items must expose Text and Tag members, because the combo shows Text and
            // uses Tag as the value OnViewerActivate selects by.
            this.cboHausart.DataSource = Vorlage.ArtDesHauses;
            this.cboHausart.DisplayMember = "Text";
            this.cboHausart.ValueMember = "Tag";

            this.cboJahresabdeckung.DataSource = Vorlage.Jahresabdeckung;
            this.cboJahresabdeckung.DisplayMember = "Text";
            this.cboJahresabdeckung.ValueMember = "Tag";

            // Handlers are wired after the data binding, so binding the lists does not trigger
            // calculations.
            this.cboHausart.SelectedIndexChanged += new EventHandler(cboHausart_SelectedIndexChanged);
            this.cboJahresabdeckung.SelectedIndexChanged += new EventHandler(cboJahresabdeckung_SelectedIndexChanged);
            this.chkAbluftanlagenPassivhaus.CheckedChanged += new EventHandler(chkAbluftanlagenPassivhaus_CheckedChanged);
            this.chkAnschlussNahwaermesystem.CheckedChanged += new EventHandler(chkAnschlussNahwaermesystem_CheckedChanged);
            this.chkBeEntlueftung.CheckedChanged += new EventHandler(chkBeEntlueftung_CheckedChanged);
            this.chkErdsondenanlage.CheckedChanged += new EventHandler(chkErdsondenanlagen_CheckedChanged);
            this.chkGrundwasser.CheckedChanged += new EventHandler(chkGrundwasser_CheckedChanged);
            this.chkHackgutheizung.CheckedChanged += new EventHandler(chkHackgutheizung_CheckedChanged);
            this.chkHeizwaermebedarf.CheckedChanged += new EventHandler(chkHeizwaermebedarf_CheckedChanged);
            this.chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
            this.chkPelletsheizung.CheckedChanged += new EventHandler(chkPelletsheizung_CheckedChanged);
            this.chkStueckholzheizung.CheckedChanged += new EventHandler(chkStueckholzheizung_CheckedChanged);
            this.pbTooltipBonus.Click += new EventHandler(pbTooltipBonus_Click);
            this.tbAnerkannteKostenBiomasse.TextChanged += new EventHandler(tbAnerkannteKostenBiomasse_TextChanged);
            this.tbAnerkannteKostenWaermepumpe.TextChanged += new EventHandler(tbAnerkannteKostenWaermepumpe_TextChanged);
            this.tbBonusFuerPumpen.TextChanged += new EventHandler(tbBonusFuerPumpen_TextChanged);
            this.tbAnzahlWohneinheiten.TextChanged += new EventHandler(tbAnzahlWohneinheiten_TextChanged);
            this.tbInvestitionskostenSolar.TextChanged += new EventHandler(tbInvestitionskostenSolar_TextChanged);
            this.tbKollektorflaeche.TextChanged += new EventHandler(tbKollektorflaeche_TextChanged);

            // Tooltips go on last, and nothing in the calculation depends on them.
            this.SetToolTip();

            return true;
        }

        #endregion

        /// <summary>
        /// Scans the list linearly and takes the first item whose Id matches, copying its three
        /// rates into the caller's variables. On no match the variables stay unchanged, and list
        /// items must all be EnergieItem or the foreach cast throws.
        /// </summary>
        private void GetFoerderung(ArrayList list, int id, ref decimal grundFoerderung, ref decimal foerderungProWohneinheit, ref decimal bonus)
        {
            foreach (EnergieItem eitem in list)
            {
                if (eitem.Id == id)
                {
                    grundFoerderung = eitem.GrundFörderung;
                    foerderungProWohneinheit = eitem.FörderungProWohneinheit;
                    bonus = eitem.Bonus;
                    break;
                }
            }               
        }        

        /// <summary>
        /// Tooltip texts are German, like the rest of the user interface.
        /// </summary>
        private void SetToolTip()
        {
            this.toolTips.SetToolTip(this.cboHausart, "Art des Hauses");
            this.toolTips.SetToolTip(this.cboJahresabdeckung, "Jahresabdeckung durch die Solaranlage");
            this.toolTips.SetToolTip(this.chkAbluftanlagenPassivhaus, "Abluftanlagen bei Passivhäusern");
            this.toolTips.SetToolTip(this.chkAnschlussNahwaermesystem, "Anschluss an Nahwärmesysteme");
            this.toolTips.SetToolTip(this.chkBeEntlueftung, "kontrollierte Be- und Entlüftung");
            this.toolTips.SetToolTip(this.chkErdsondenanlage, "Erdsondenanlage");
            this.toolTips.SetToolTip(this.chkGrundwasser, "Grundwasser-, Erdkollektor- und Energiepfahlanlage");
            this.toolTips.SetToolTip(this.chkHackgutheizung, "Hackgutheizung");
            this.toolTips.SetToolTip(this.chkHeizwaermebedarf, "Heizwärmebedarf kleiner 60 kWH pro m²");
            this.toolTips.SetToolTip(this.chkKachelofen, "Kachelofen");
            this.toolTips.SetToolTip(this.chkPelletsheizung, "Pelletsheizung");
            this.toolTips.SetToolTip(this.chkStueckholzheizung, "Stückholzheizung");
            this.toolTips.SetToolTip(this.tbAnerkannteKostenBiomasse, "Annerkannte Kosten für Biomasse");
            this.toolTips.SetToolTip(this.pbTooltipBonus, "Aufschlüsselung der Boni");
            this.toolTips.SetToolTip(this.tbAnerkannteKostenWaermepumpe, "Annerkannte Kosten für Wärmepumpe");
            this.toolTips.SetToolTip(this.tbAnzahlWohneinheiten, "Anzahl der Wohneinheiten");
            this.toolTips.SetToolTip(this.tbBonusFuerPumpen, "Bonus für die Pumpen");
            this.toolTips.SetToolTip(this.tbFoerderung, "Summe der Förderung");
            this.toolTips.SetToolTip(this.tbInvestitionskostenSolar, "Investitionskosten für die Solaranlage");
            this.toolTips.SetToolTip(this.tbKollektorflaeche, "Summe der Kollektorflächen der Solaranlage");
        }        

        /// <summary>
        /// Index 0 means single-family and 1 means multi-family; any other index leaves both flags
        /// false, so neither block below runs and the solar part falls to the multi-family formula.
        /// </summary>
        private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentArtHaus = cboHausart.SelectedIndex;
            Vorlage.Einfamilienhaus = Vorlage.CurrentArtHaus == 0;
            Vorlage.Mehrfamilienhaeuser = Vorlage.CurrentArtHaus == 1;

            // Switching to single-family clears and locks the solar investment, because only the
            // multi-family solar formula uses it.
            if (Vorlage.Einfamilienhaus)
            {
                this.chkKachelofen.Enabled = true;
                Vorlage.InvestitionskostenSolar = 0;
                tbInvestitionskostenSolar.Value = Vorlage.InvestitionskostenSolar;
                tbInvestitionskostenSolar.Enabled = false;
                Vorlage.Einfamilienhaus = true;
                Vorlage.Mehrfamilienhaeuser = false;             
            }

            if (Vorlage.Mehrfamilienhaeuser)
            {
                // Unchecking raises chkKachelofen_CheckedChanged, which recalculates once more
                // before the call at the end of this handler.
                this.chkKachelofen.Checked = false;
                this.chkKachelofen.Enabled = false;
                this.tbInvestitionskostenSolar.Enabled = true;
                Vorlage.Einfamilienhaus = false;
                Vorlage.Mehrfamilienhaeuser = true;
            }
          
            // A single-family house with more than two dwellings shows 0 and an error and skips
            // the calculation; the template keeps the new house type anyway.
            if (this.Vorlage.Einfamilienhaus && this.Vorlage.AnzahlWohneinheiten > 2)
            {
                tbFoerderung.Value = 0;
                MessageBox.Show("Bei einem Einfamilienhaus werden maximal 2 Wohnungen gefördert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            this.CalculateFoerderung();
        }

        private void cboJahresabdeckung_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentJahresabdeckung = cboJahresabdeckung.SelectedIndex;
            this.CalculateFoerderung();
        }

        /// <summary>
        /// Heating-kind check boxes are copied into the template, which OnViewerActivate reads
        /// them back from; the calculations read the boxes directly.
        /// </summary>
        private void chkAbluftanlagenPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.AbluftanlagenPassivhaus = chkAbluftanlagenPassivhaus.Checked;
            this.CalculateFoerderung();
        }

        private void chkAnschlussNahwaermesystem_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.AnschlussNahwaermesystem = chkAnschlussNahwaermesystem.Checked;
            this.CalculateFoerderung();
        }

        /// <summary>
        /// Unlike most boxes, this flag is stored in the template because
        /// CalculateFoerderungKontrollierteBelueftung reads it from there.
        /// </summary>
        private void chkBeEntlueftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BeEntlueftung = chkBeEntlueftung.Checked;
            this.CalculateFoerderung();
        }

        private void chkErdsondenanlagen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Erdsondenanlagen = chkErdsondenanlage.Checked;
            this.CalculateFoerderung();
        }

        private void chkGrundwasser_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Grundwasser = chkGrundwasser.Checked;
            this.CalculateFoerderung();
        }

        private void chkHackgutheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Hackgutheizung = chkHackgutheizung.Checked;
            this.CalculateFoerderung();
        }

        /// <summary>
        /// Stored in the template because CalculateObjektFoerderung applies the 1.5 factor from the
        /// template flag.
        /// </summary>
        private void chkHeizwaermebedarf_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Heizwaermebedarf = chkHeizwaermebedarf.Checked;
            this.CalculateFoerderung();
        }

        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Kachelofen = chkKachelofen.Checked;
            this.CalculateFoerderung();
        }

        private void chkPelletsheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Pelletsheizung = chkPelletsheizung.Checked;
            this.CalculateFoerderung();
        }

        private void chkStueckholzheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Stueckholzheizung = chkStueckholzheizung.Checked;
            this.CalculateFoerderung();
        }

        /// <summary>
        /// Each click opens a new, modeless tooltip dialog through Show, so several can be open at
        /// once.
        /// </summary>
        private void pbTooltipBonus_Click(object sender, EventArgs e)
        {
            DlgTooltip tt = null;
            
            tt = new DlgTooltip();
            tt.TooltipTitle = "Bonus für Pumpen";
            tt.TooltipText = Vorlage.TooltipBonus;
            tt.Show();
        }

        /// <summary>
        /// TextChanged fires on every edit, so the total is recomputed on each keystroke.
        /// </summary>
        private void tbAnerkannteKostenBiomasse_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AnerkannteKostenBiomasse = tbAnerkannteKostenBiomasse.Value;
            this.CalculateFoerderung();
        }

        private void tbAnerkannteKostenWaermepumpe_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AnerkannteKostenWaermepumpe = tbAnerkannteKostenWaermepumpe.Value;
            this.CalculateFoerderung();
        }

        private void tbAnzahlWohneinheiten_TextChanged(object sender, EventArgs e)
        {
            // The cast to int drops any fraction; the box is set to 0 decimal digits, so normally
            // none is present. The template is updated before the check below.
            Vorlage.AnzahlWohneinheiten = (int)tbAnzahlWohneinheiten.Value;
            // Leaves the previous total on screen after the error, unlike the house-type handler,
            // which sets it to 0.
            if (Vorlage.Einfamilienhaus && Vorlage.AnzahlWohneinheiten > 2)
            {
                MessageBox.Show("Bei einem Einfamilienhaus werden maximal 2 Wohnungen gefördert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Vorlage.AnerkannteKostenBiomasse > 0)
            {
                this.CalculateFoerderungBiomasse();               
            }
            if (Vorlage.AnerkannteKostenWaermepumpe > 0)
            {
                this.CalculateFoerderungWaermepumpe();
            }

            // The final recalculation is what changes the displayed total.
            this.CalculateFoerderung();
        }

        private void tbBonusFuerPumpen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.BonusFuerPumpen = tbBonusFuerPumpen.Value;
            this.CalculateFoerderung();
        }

        private void tbInvestitionskostenSolar_TextChanged(object sender, EventArgs e)
        {
            Vorlage.InvestitionskostenSolar = tbInvestitionskostenSolar.Value;
            this.CalculateFoerderung();
        }

        /// <summary>
        /// The area feeds only the solar part, where 0 or less makes that part 0.
        /// </summary>
        private void tbKollektorflaeche_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Kollektorflaeche = tbKollektorflaeche.Value;
            this.CalculateFoerderung();
        }      
    }
}
