/*
 * Lets staff enter a building's eco measures and turns them into a point total and an extra
 * subsidy amount. The caller fills the public properties (Vorlage, FoerderbareNutzflaeche, the
 * stored selections and amounts) before showing the dialog. The Load handler binds the lists, puts
 * those values into the controls and only then attaches the change handlers. Every control change
 * leads to Calculate, which rebuilds both totals from the current control state and stores them in
 * PunkteSumme and FoerderSumme. OK copies the control states back into the fields so the caller
 * can read them after the dialog closes.
 */
namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class EcoMeasuresDialog : Form
    {
        /// <summary>
        /// Items bound to cboAnschlussFernwaerme; each is read as an EnergieGrundwert for its Id
        /// and Betrag.
        /// </summary>
        private ArrayList biomasseFernwaerme;
        /// <summary>
        /// Lazily built by the KontrollierteWohnraumlueftung property; holds KeyValuePair entries
        /// whose int value is added straight to the points.
        /// </summary>
        private ArrayList kontrollierteWohnraumlueftung;
        /// <summary>
        /// Lazily built by the OekoPunkte property; holds the EnergieGrundpunkt rows for
        /// cboGrundpunkte.
        /// </summary>
        private ArrayList oekopunkte;
        private bool biomasseAnschluss = false;
        private bool biomasseheizung = false;
        private bool holzbauweise = false;
        private bool oekolgischeBauprodukte = false;
        private bool regenwassernutzungsanlage = false;
        private bool waermepumpe = false;
        /// <summary>
        /// Extra subsidy amount last computed by Calculate; also public through FoerderSumme.
        /// </summary>
        private decimal foerderSumme;
        /// <summary>
        /// Area multiplier for the point-based part of the subsidy, supplied by the caller;
        /// Calculate reads it but never derives it.
        /// </summary>
        private decimal foerderbareNutzflaeche;
        private decimal ortsfesteOefen;
        /// <summary>
        /// Point total last computed by Calculate.
        /// </summary>
        private decimal punkteSumme;
        private decimal solaranlage;
        /// <summary>
        /// Lazy cache for EnergieItemCollection; null until the property is first read.
        /// </summary>
        private EnergieItemCollection energiecol;
        private FoerderVorlage vorlage;
        /// <summary>
        /// Id of the selected district-heating entry. Calculate also uses it to index
        /// EnergieItemCollection when the district-heating box is checked.
        /// </summary>
        private int biomasseFernwaermeItem;
        /// <summary>
        /// Id (not points) of the selected heating-demand row; it is written back from
        /// cboGrundpunkte.SelectedValue on OK.
        /// </summary>
        private int heizwaermebedarf;
        /// <summary>
        /// Point value of the ventilation choice: 0, 2 or 1 as listed in
        /// KontrollierteWohnraumlueftung.
        /// </summary>
        private int wohnraumlueftung0904;
        private Type foerderVorlageInUse;
        private IContainer components;
        protected XLabel lbSummeFoerderung;
        protected Label lbBmHoehe;
        private GroupBox gbEHB;
        protected Label lbPunkteVerb;
        private XLabel lbVerbesserung;
        protected XComboBox cboGrundpunkte;
        private XLabel lbBiomasseAnschluss;
        private Label lbSolarBetrag;
        protected XGroupBox SupplyGroupBox;
        protected XComboBox cboAnschlussFernwaerme;
        protected CheckBox chkBiomasseFernwaerme;
        protected CheckBox chkHolzbauweise;
        protected CheckBox chkWaermepumpe;
        protected CheckBox chkBiomasse;
        protected CheckBox chkRegenwasser;
        protected XLabel lbSolaranlage;
        protected XNumericTextBox tbSolaranlage;
        protected XButton OkButton;
        protected XLabel lbPunkte;
        protected XComboBox cboKontrollierteWohnrauflueftung;
        private XLabel xLabel2;
        protected CheckBox chkOekologischeBauprodukte;
        private Label lbMaxOrtsfesteOefen;
        protected XLabel lbOrtsfesteOefen;
        protected XNumericTextBox tbOrtsfesteOefen;

        /// <summary>
        /// The Load handler is attached here, so Vorlage and the other inputs only need to be set
        /// before the form is shown, not before construction.
        /// </summary>
        public EcoMeasuresDialog()
        {
            this.InitializeComponent();
            base.Load += new EventHandler(this.EcoMeasuresDialog_Load);
        }

        /// <summary>
        /// Remembers the chosen entry's Id and shows its amount next to the combo. The amount
        /// itself is picked up again by Calculate from SelectedItem.
        /// </summary>
        private void cboAnschlussFernwaerme_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnergieGrundwert selectedItem = null;
            selectedItem = this.cboAnschlussFernwaerme.SelectedItem as EnergieGrundwert;
            if (selectedItem != null)
            {
                this.biomasseFernwaermeItem = selectedItem.Id;
                this.lbBmHoehe.Text = Format.Betrag(selectedItem.Betrag, 2) + " €";
            }
            this.Calculate();
        }

        /// <summary>
        /// Updates the points label for the chosen heating-demand row. Id 5 (the 14-point
        /// passive-house row) clears every supply measure and locks the group box, so those
        /// measures cannot be added on top of it. Any other row unlocks the box again.
        /// </summary>
        private void cboGrundpunkte_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnergieGrundpunkt selectedItem = null;
            selectedItem = this.cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
            if (selectedItem != null)
            {
                this.lbPunkteVerb.Text = selectedItem.Punkte.ToString() + " Punkte";
                if (selectedItem.Id == 5)
                {
                    // Runs before the group box is disabled. Each cleared check box and combo
                    // reset raises its own change handler, so Calculate may run several times
                    // here.
                    this.UncheckAll();
                    this.SupplyGroupBox.Enabled = false;
                }
                else
                {
                    this.SupplyGroupBox.Enabled = true;
                }
            }
            this.Calculate();
        }

        private void cboKontrollierteWohnrauflueftung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs a selected value. With the bound list it is one of 0, 2 or
            // 1.
            this.wohnraumlueftung0904 = (int)this.cboKontrollierteWohnrauflueftung.SelectedValue;
            this.Calculate();
        }

        /// <summary>
        /// Points = base points + biomass (by area bracket) + district heating + timber
        /// construction + 0.5 for ecological products + rainwater + heat pump + ventilation value.
        /// Amount = points × 8 × FoerderbareNutzflaeche + ovens + solar + selected district-heating
        /// Betrag. Example: "&gt;= 30 %" (3) plus biomass under 300 m² (3.0) plus ecological
        /// products (0.5) gives 6.5 points; with an area of 100 that is 5200, plus ovens 1000 and
        /// solar 2100, giving 8300 before the district-heating Betrag.
        /// </summary>
        public void Calculate()
        {
            decimal num = new decimal(0);
            decimal num2 = new decimal(0);
            EnergieGrundpunkt selectedItem = null;
            EnergieGrundwert grundwert = null;
            // cboGrundpunkte must have a selection. The Punkte read below is not null-checked,
            // which is why Load selects a row before the first call.
            selectedItem = this.cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
            grundwert = this.cboAnschlussFernwaerme.SelectedItem as EnergieGrundwert;
            num += selectedItem.Punkte;
            if (this.chkBiomasse.Checked)
            {
                num += this.BiomasseItem.Punkte;
            }
            if (this.chkBiomasseFernwaerme.Checked)
            {
                num += this.EnergieItemCollection[this.biomasseFernwaermeItem].Punkte;
            }
            if (this.chkHolzbauweise.Checked)
            {
                num += this.EnergieItemCollection[this.Id_Holzbauweise].Punkte;
            }
            if (this.chkOekologischeBauprodukte.Checked)
            {
                // decimal(5, 0, 0, false, 1) is 5 with scale 1, i.e. a fixed 0.5 points, not taken
                // from EnergieItemCollection.
                num += new decimal(5, 0, 0, false, 1);
            }
            if (this.chkRegenwasser.Checked)
            {
                num += this.EnergieItemCollection[this.Id_Regenwassernutzung].Punkte;
            }
            if (this.chkWaermepumpe.Checked)
            {
                num += this.EnergieItemCollection[this.Id_Waermepumpe].Punkte;
            }
            // Ventilation is added as a raw point value from the combo, not through
            // EnergieItemCollection.
            num += this.wohnraumlueftung0904;
            // Only the points are scaled by area; oven and solar amounts are added as entered.
            num2 = ((num * new decimal(8)) * this.FoerderbareNutzflaeche) + this.ortsfesteOefen;
            num2 += this.solaranlage;
            // The district-heating Betrag is added whenever the combo has a selected item,
            // independently of the district-heating check box.
            if (grundwert != null)
            {
                num2 += grundwert.Betrag;
            }
            this.lbPunkte.Text = string.Format("Summe Punkte: {0}", Format.Betrag(num, 2));
            this.lbSummeFoerderung.Text = string.Format("Summe Zusatzförderung: {0}", Format.Betrag(num2, 2));
            // Stored after the labels are updated, so the caller reads the same values the user
            // last saw.
            this.PunkteSumme = num;
            this.FoerderSumme = num2;
        }

        /// <summary>
        /// Shared by all six check boxes; each toggle simply recomputes everything.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        /// <summary>
        /// Order matters here. Data sources and stored values are applied while no change handlers
        /// are attached, so binding does not trigger Calculate half-initialised. The handlers are
        /// then wired, the two labels those handlers would normally set are filled by hand, and
        /// Calculate runs once.
        /// </summary>
        private void EcoMeasuresDialog_Load(object sender, EventArgs e)
        {
            // Vorlage must already be set; this dereferences it, and Stichtag relies on it later.
            this.foerderVorlageInUse = this.Vorlage.GetType();
            EnergieGrundpunkt selectedItem = null;
            EnergieGrundwert grundwert = null;
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            base.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            this.SetToolTips();
            this.cboKontrollierteWohnrauflueftung.DataSource = this.KontrollierteWohnraumlueftung;
            this.cboKontrollierteWohnrauflueftung.DisplayMember = "key";
            this.cboKontrollierteWohnrauflueftung.ValueMember = "value";
            this.cboGrundpunkte.DataSource = this.OekoPunkte;
            this.cboGrundpunkte.DisplayMember = "Bezeichnung";
            this.cboGrundpunkte.ValueMember = "Id";
            // Selects the row whose Id equals the stored Heizwaermebedarf. The default 0 selects
            // ">= 20 %", not "keine" (Id 6).
            this.cboGrundpunkte.SelectedValue = this.Heizwaermebedarf;
            this.cboAnschlussFernwaerme.DataSource = this.BiomasseFernwaerme;
            this.cboAnschlussFernwaerme.DisplayMember = "Bezeichnung";
            this.cboAnschlussFernwaerme.ValueMember = "Id";
            // Selection by Id; the stored BiomasseFernwaermeItem must match an Id present in
            // BiomasseFernwaerme.
            this.cboAnschlussFernwaerme.SelectedValue = this.BiomasseFernwaermeItem;
            this.tbOrtsfesteOefen.Value = this.OrtsfesteOefen;
            this.tbSolaranlage.Value = this.Solaranlage;
            this.chkBiomasse.Checked = this.Biomasseheizung;
            this.chkBiomasseFernwaerme.Checked = this.BiomasseAnschluss;
            this.chkHolzbauweise.Checked = this.Holzbauweise;
            this.chkOekologischeBauprodukte.Checked = this.OekolgischeBauprodukte;
            // The ventilation combo's SelectedValue is restored after the check boxes; its stored
            // value must be 0, 1 or 2 to match an entry.
            this.cboKontrollierteWohnrauflueftung.SelectedValue = this.Wohnraumlueftung0904;
            this.chkWaermepumpe.Checked = this.Waermepumpe;
            this.chkRegenwasser.Checked = this.Regenwassernutzungsanlage;
            // Handlers are attached only after every control holds its stored value, see the note
            // at the start of this method.
            this.tbOrtsfesteOefen.TextChanged += new EventHandler(this.tbOrtsfesteOefen_TextChanged);
            this.tbSolaranlage.TextChanged += new EventHandler(this.tbSolaranlage_TextChanged);
            this.chkBiomasse.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            this.chkBiomasseFernwaerme.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            this.chkHolzbauweise.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            this.chkOekologischeBauprodukte.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            this.chkRegenwasser.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            this.cboKontrollierteWohnrauflueftung.SelectedIndexChanged += new EventHandler(this.cboKontrollierteWohnrauflueftung_SelectedIndexChanged);
            this.cboGrundpunkte.SelectedIndexChanged += new EventHandler(this.cboGrundpunkte_SelectedIndexChanged);
            this.cboAnschlussFernwaerme.SelectedIndexChanged += new EventHandler(this.cboAnschlussFernwaerme_SelectedIndexChanged);
            // Mirrors what cboAnschlussFernwaerme_SelectedIndexChanged would have shown, since
            // that handler was not attached during binding.
            grundwert = this.cboAnschlussFernwaerme.SelectedItem as EnergieGrundwert;
            if (grundwert != null)
            {
                this.lbBmHoehe.Text = Format.Betrag(grundwert.Betrag, 2) + " €";
            }
            selectedItem = this.cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
            if (selectedItem != null)
            {
                this.lbPunkteVerb.Text = selectedItem.Punkte.ToString() + " Punkte";
            }
            this.Calculate();
        }

        /// <summary>
        /// Releases the designer container's components and the ToolTip in tt, which is created
        /// separately and is not in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && (this.tt != null))
            {
                this.tt.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. The two numeric boxes start at 0,00 with comma
        /// decimals and dot grouping, and negative input is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSummeFoerderung = new XLabel();
            this.lbBmHoehe = new Label();
            this.gbEHB = new GroupBox();
            this.lbPunkteVerb = new Label();
            this.lbVerbesserung = new XLabel();
            this.cboGrundpunkte = new XComboBox();
            this.lbBiomasseAnschluss = new XLabel();
            this.lbSolarBetrag = new Label();
            this.SupplyGroupBox = new XGroupBox();
            this.lbMaxOrtsfesteOefen = new Label();
            this.lbOrtsfesteOefen = new XLabel();
            this.tbOrtsfesteOefen = new XNumericTextBox();
            this.chkOekologischeBauprodukte = new CheckBox();
            this.xLabel2 = new XLabel();
            this.cboKontrollierteWohnrauflueftung = new XComboBox();
            this.cboAnschlussFernwaerme = new XComboBox();
            this.chkBiomasseFernwaerme = new CheckBox();
            this.chkHolzbauweise = new CheckBox();
            this.chkWaermepumpe = new CheckBox();
            this.chkBiomasse = new CheckBox();
            this.chkRegenwasser = new CheckBox();
            this.lbSolaranlage = new XLabel();
            this.tbSolaranlage = new XNumericTextBox();
            this.OkButton = new XButton();
            this.lbPunkte = new XLabel();
            this.gbEHB.SuspendLayout();
            this.SupplyGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.lbSummeFoerderung.ForeColor = Color.Green;
            this.lbSummeFoerderung.Location = new Point(7, 0x135);
            this.lbSummeFoerderung.Name = "lbSummeFoerderung";
            this.lbSummeFoerderung.Size = new Size(0xe4, 0x17);
            this.lbSummeFoerderung.TabIndex = 0x17;
            this.lbSummeFoerderung.Text = "Summe Zusatzförderung: 0";
            this.lbSummeFoerderung.TextAlign = ContentAlignment.MiddleLeft;
            this.lbBmHoehe.ForeColor = Color.Green;
            this.lbBmHoehe.Location = new Point(0x142, 0x9d);
            this.lbBmHoehe.Name = "lbBmHoehe";
            this.lbBmHoehe.Size = new Size(0x48, 0x17);
            this.lbBmHoehe.TabIndex = 0x13;
            this.lbBmHoehe.Text = "+ 1000, 00 €";
            this.lbBmHoehe.TextAlign = ContentAlignment.MiddleLeft;
            this.gbEHB.Controls.Add(this.lbPunkteVerb);
            this.gbEHB.Controls.Add(this.lbVerbesserung);
            this.gbEHB.Controls.Add(this.cboGrundpunkte);
            this.gbEHB.Location = new Point(1, 2);
            this.gbEHB.Name = "gbEHB";
            this.gbEHB.Size = new Size(0x1cd, 0x32);
            this.gbEHB.TabIndex = 0;
            this.gbEHB.TabStop = false;
            this.gbEHB.Text = "Energie- und Heizwärmebedarf";
            this.lbPunkteVerb.ForeColor = Color.Green;
            this.lbPunkteVerb.Location = new Point(0x132, 20);
            this.lbPunkteVerb.Name = "lbPunkteVerb";
            this.lbPunkteVerb.Size = new Size(0x42, 0x17);
            this.lbPunkteVerb.TabIndex = 3;
            this.lbPunkteVerb.Text = "2 Punkte";
            this.lbPunkteVerb.TextAlign = ContentAlignment.MiddleLeft;
            this.lbVerbesserung.Location = new Point(8, 0x16);
            this.lbVerbesserung.Name = "lbVerbesserung";
            this.lbVerbesserung.Size = new Size(0x68, 0x17);
            this.lbVerbesserung.TabIndex = 1;
            this.lbVerbesserung.Text = "Verbesserung in %";
            this.lbVerbesserung.TextAlign = ContentAlignment.MiddleLeft;
            this.cboGrundpunkte.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGrundpunkte.Location = new Point(0x74, 0x16);
            this.cboGrundpunkte.Name = "cboGrundpunkte";
            this.cboGrundpunkte.Size = new Size(0xb8, 0x15);
            this.cboGrundpunkte.TabIndex = 2;
            this.lbBiomasseAnschluss.Location = new Point(6, 0x9d);
            this.lbBiomasseAnschluss.Name = "lbBiomasseAnschluss";
            this.lbBiomasseAnschluss.Size = new Size(0x74, 0x1a);
            this.lbBiomasseAnschluss.TabIndex = 0x11;
            this.lbBiomasseAnschluss.Text = "Anschluss an Biomasse Fernwärmeanlage";
            this.lbBiomasseAnschluss.TextAlign = ContentAlignment.MiddleLeft;
            this.lbSolarBetrag.Location = new Point(0xeb, 0x5b);
            this.lbSolarBetrag.Name = "lbSolarBetrag";
            this.lbSolarBetrag.Size = new Size(0xca, 0x20);
            this.lbSolarBetrag.TabIndex = 13;
            this.lbSolarBetrag.Text = "(max. 2.100,- f. Warmwasser bzw. 4.200,- mit zusätzlicher Raumheizung)";
            this.lbSolarBetrag.TextAlign = ContentAlignment.MiddleLeft;
            this.SupplyGroupBox.Controls.Add(this.lbMaxOrtsfesteOefen);
            this.SupplyGroupBox.Controls.Add(this.lbOrtsfesteOefen);
            this.SupplyGroupBox.Controls.Add(this.tbOrtsfesteOefen);
            this.SupplyGroupBox.Controls.Add(this.chkOekologischeBauprodukte);
            this.SupplyGroupBox.Controls.Add(this.xLabel2);
            this.SupplyGroupBox.Controls.Add(this.cboKontrollierteWohnrauflueftung);
            this.SupplyGroupBox.Controls.Add(this.lbSolarBetrag);
            this.SupplyGroupBox.Controls.Add(this.lbBmHoehe);
            this.SupplyGroupBox.Controls.Add(this.lbBiomasseAnschluss);
            this.SupplyGroupBox.Controls.Add(this.cboAnschlussFernwaerme);
            this.SupplyGroupBox.Controls.Add(this.chkBiomasseFernwaerme);
            this.SupplyGroupBox.Controls.Add(this.chkHolzbauweise);
            this.SupplyGroupBox.Controls.Add(this.chkWaermepumpe);
            this.SupplyGroupBox.Controls.Add(this.chkBiomasse);
            this.SupplyGroupBox.Controls.Add(this.chkRegenwasser);
            this.SupplyGroupBox.Controls.Add(this.lbSolaranlage);
            this.SupplyGroupBox.Controls.Add(this.tbSolaranlage);
            this.SupplyGroupBox.Location = new Point(3, 0x38);
            this.SupplyGroupBox.Name = "SupplyGroupBox";
            this.SupplyGroupBox.Size = new Size(0x1cb, 0xde);
            this.SupplyGroupBox.TabIndex = 4;
            this.SupplyGroupBox.TabStop = false;
            this.SupplyGroupBox.Text = "Haustechnik - Energieversorgung";
            this.lbMaxOrtsfesteOefen.Location = new Point(0xeb, 0x7c);
            this.lbMaxOrtsfesteOefen.Name = "lbMaxOrtsfesteOefen";
            this.lbMaxOrtsfesteOefen.Size = new Size(0xca, 0x20);
            this.lbMaxOrtsfesteOefen.TabIndex = 0x10;
            this.lbMaxOrtsfesteOefen.Text = "(max. 2.640,- )";
            this.lbMaxOrtsfesteOefen.TextAlign = ContentAlignment.MiddleLeft;
            this.lbOrtsfesteOefen.Location = new Point(9, 0x81);
            this.lbOrtsfesteOefen.Name = "lbOrtsfesteOefen";
            this.lbOrtsfesteOefen.Size = new Size(0x65, 0x17);
            this.lbOrtsfesteOefen.TabIndex = 14;
            this.lbOrtsfesteOefen.Text = "Ortsfeste Öfen";
            this.lbOrtsfesteOefen.TextAlign = ContentAlignment.MiddleLeft;
            this.tbOrtsfesteOefen.AllowNegativNumbers = false;
            this.tbOrtsfesteOefen.CurrencyDecimalDigits = 2;
            this.tbOrtsfesteOefen.CurrencyDecimalSeparator = ",";
            this.tbOrtsfesteOefen.CurrencyGroupSeparator = ".";
            int[] currencyGroupSizes = new int[] { 3 };
            this.tbOrtsfesteOefen.CurrencyGroupSizes = currencyGroupSizes;
            this.tbOrtsfesteOefen.ForeColor = Color.Black;
            this.tbOrtsfesteOefen.Location = new Point(0x83, 0x83);
            this.tbOrtsfesteOefen.MaxLength = 9;
            this.tbOrtsfesteOefen.Name = "tbOrtsfesteOefen";
            this.tbOrtsfesteOefen.NegativeColor = Color.Red;
            this.tbOrtsfesteOefen.NumberDigits = 9;
            this.tbOrtsfesteOefen.PositiveColor = Color.Black;
            this.tbOrtsfesteOefen.Size = new Size(0x60, 20);
            this.tbOrtsfesteOefen.TabIndex = 15;
            this.tbOrtsfesteOefen.Text = "0,00";
            this.tbOrtsfesteOefen.TextAlign = HorizontalAlignment.Right;
            int[] bits = new int[] { 0, 0, 0, 0x20000 };
            this.tbOrtsfesteOefen.Value = new decimal(bits);
            this.chkOekologischeBauprodukte.Location = new Point(0xc6, 0x42);
            this.chkOekologischeBauprodukte.Name = "chkOekologischeBauprodukte";
            this.chkOekologischeBauprodukte.Size = new Size(170, 0x18);
            this.chkOekologischeBauprodukte.TabIndex = 10;
            this.chkOekologischeBauprodukte.Text = "ökologische Bauprodukte";
            this.xLabel2.Location = new Point(6, 0xba);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(0x74, 0x1a);
            this.xLabel2.TabIndex = 20;
            this.xLabel2.Text = "kontrollierte Wohnraumlüftung";
            this.xLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.cboKontrollierteWohnrauflueftung.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboKontrollierteWohnrauflueftung.Location = new Point(130, 0xbc);
            this.cboKontrollierteWohnrauflueftung.Name = "cboKontrollierteWohnrauflueftung";
            this.cboKontrollierteWohnrauflueftung.Size = new Size(0xb8, 0x15);
            this.cboKontrollierteWohnrauflueftung.TabIndex = 0x15;
            this.cboAnschlussFernwaerme.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAnschlussFernwaerme.Location = new Point(130, 0x9f);
            this.cboAnschlussFernwaerme.Name = "cboAnschlussFernwaerme";
            this.cboAnschlussFernwaerme.Size = new Size(0xb8, 0x15);
            this.cboAnschlussFernwaerme.TabIndex = 0x12;
            this.chkBiomasseFernwaerme.Location = new Point(0xc6, 14);
            this.chkBiomasseFernwaerme.Name = "chkBiomasseFernwaerme";
            this.chkBiomasseFernwaerme.Size = new Size(0xa4, 0x1c);
            this.chkBiomasseFernwaerme.TabIndex = 6;
            this.chkBiomasseFernwaerme.Text = "Anschluss an bestehende Biomasseheizung";
            this.chkHolzbauweise.Location = new Point(0xc6, 0x2a);
            this.chkHolzbauweise.Name = "chkHolzbauweise";
            this.chkHolzbauweise.Size = new Size(180, 0x18);
            this.chkHolzbauweise.TabIndex = 8;
            this.chkHolzbauweise.Text = "Holz- oder Holzlehmbauweise";
            this.chkWaermepumpe.Location = new Point(8, 0x2a);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new Size(0x74, 0x18);
            this.chkWaermepumpe.TabIndex = 7;
            this.chkWaermepumpe.Text = "Wärmepumpe";
            this.chkBiomasse.Location = new Point(8, 0x12);
            this.chkBiomasse.Name = "chkBiomasse";
            this.chkBiomasse.Size = new Size(0x74, 0x18);
            this.chkBiomasse.TabIndex = 5;
            this.chkBiomasse.Text = "Biomasseheizung";
            this.chkRegenwasser.Location = new Point(8, 0x42);
            this.chkRegenwasser.Name = "chkRegenwasser";
            this.chkRegenwasser.Size = new Size(170, 0x18);
            this.chkRegenwasser.TabIndex = 9;
            this.chkRegenwasser.Text = "Regenwassernutzung";
            this.lbSolaranlage.Location = new Point(8, 0x60);
            this.lbSolaranlage.Name = "lbSolaranlage";
            this.lbSolaranlage.Size = new Size(0x44, 0x17);
            this.lbSolaranlage.TabIndex = 11;
            this.lbSolaranlage.Text = "Solaranlage";
            this.lbSolaranlage.TextAlign = ContentAlignment.MiddleLeft;
            this.tbSolaranlage.AllowNegativNumbers = false;
            this.tbSolaranlage.CurrencyDecimalDigits = 2;
            this.tbSolaranlage.CurrencyDecimalSeparator = ",";
            this.tbSolaranlage.CurrencyGroupSeparator = ".";
            int[] numArray2 = new int[] { 3 };
            this.tbSolaranlage.CurrencyGroupSizes = numArray2;
            this.tbSolaranlage.ForeColor = Color.Black;
            this.tbSolaranlage.Location = new Point(130, 0x62);
            this.tbSolaranlage.MaxLength = 9;
            this.tbSolaranlage.Name = "tbSolaranlage";
            this.tbSolaranlage.NegativeColor = Color.Red;
            this.tbSolaranlage.NumberDigits = 9;
            this.tbSolaranlage.PositiveColor = Color.Black;
            this.tbSolaranlage.Size = new Size(0x60, 20);
            this.tbSolaranlage.TabIndex = 12;
            this.tbSolaranlage.Text = "0,00";
            this.tbSolaranlage.TextAlign = HorizontalAlignment.Right;
            int[] numArray3 = new int[] { 0, 0, 0, 0x20000 };
            this.tbSolaranlage.Value = new decimal(numArray3);
            this.OkButton.FlatStyle = FlatStyle.Popup;
            this.OkButton.Location = new Point(0x183, 0x135);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(0x4b, 0x17);
            this.OkButton.TabIndex = 0x18;
            this.OkButton.Text = "&OK";
            this.lbPunkte.ForeColor = Color.Green;
            this.lbPunkte.Location = new Point(7, 0x11d);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new Size(0x88, 0x17);
            this.lbPunkte.TabIndex = 0x16;
            this.lbPunkte.Text = "Summe Punkte: 0";
            this.lbPunkte.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d4, 340);
            base.Controls.Add(this.lbSummeFoerderung);
            base.Controls.Add(this.gbEHB);
            base.Controls.Add(this.SupplyGroupBox);
            base.Controls.Add(this.OkButton);
            base.Controls.Add(this.lbPunkte);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EcoMeasuresDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Energiesparende umweltfreundliche Maßnahmen";
            this.gbEHB.ResumeLayout(false);
            this.SupplyGroupBox.ResumeLayout(false);
            this.SupplyGroupBox.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Copies the control states into the backing fields that the public properties return.
        /// Oven amount and district-heating Id are not copied here because their change handlers
        /// already keep ortsfesteOefen and biomasseFernwaermeItem current.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            this.solaranlage = this.tbSolaranlage.Value;
            // Both casts unbox SelectedValue and need a selection in each combo.
            this.heizwaermebedarf = (int)this.cboGrundpunkte.SelectedValue;
            this.biomasseheizung = this.chkBiomasse.Checked;
            this.biomasseAnschluss = this.chkBiomasseFernwaerme.Checked;
            this.holzbauweise = this.chkHolzbauweise.Checked;
            this.oekolgischeBauprodukte = this.chkOekologischeBauprodukte.Checked;
            this.regenwassernutzungsanlage = this.chkRegenwasser.Checked;
            this.waermepumpe = this.chkWaermepumpe.Checked;
            this.wohnraumlueftung0904 = (int)this.cboKontrollierteWohnrauflueftung.SelectedValue;
            // Setting DialogResult closes a modally shown form with OK.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Attaches the German hint texts through the single tt instance.
        /// </summary>
        private void SetToolTips()
        {
            this.tt.SetToolTip(this.cboGrundpunkte, "Verbesserung der Heizwärme");
            this.tt.SetToolTip(this.chkBiomasse, "Biomasseheizung als alleiniges Heizsystem");
            this.tt.SetToolTip(this.chkWaermepumpe, "Wärmepumpe als Hauptheizung");
            this.tt.SetToolTip(this.chkBiomasseFernwaerme, "Anschluss an bestehende Biomassefernwärmeanlage");
            this.tt.SetToolTip(this.cboKontrollierteWohnrauflueftung, "kontrollierte Wohnraumlüftung");
            this.tt.SetToolTip(this.chkHolzbauweise, "Holz- oder Holzlehmbauweise ohne Dämmstoffe");
            this.tt.SetToolTip(this.chkOekologischeBauprodukte, "Verwendung von ökologisch vorteilhaften Bauprodukten");
            this.tt.SetToolTip(this.chkRegenwasser, "Regenwassernutzungsanlage für Toilette");
            this.tt.SetToolTip(this.tbOrtsfesteOefen, "Ortsfest gesetzter Grund- oder Speicherofen als Einzelofen oder als Zentralheizung");
            this.tt.SetToolTip(this.tbSolaranlage, "Solaranlage");
        }

        /// <summary>
        /// Reads the entered amount and caps it at 2640.0 (decimal 26400 with scale 1), the limit
        /// printed in lbMaxOrtsfesteOefen. The capped value is written back so the box shows what
        /// is counted.
        /// </summary>
        private void tbOrtsfesteOefen_TextChanged(object sender, EventArgs e)
        {
            this.ortsfesteOefen = this.tbOrtsfesteOefen.Value;
            if (this.ortsfesteOefen > new decimal(26400, 0, 0, false, 1))
            {
                this.ortsfesteOefen = new decimal(26400, 0, 0, false, 1);
                this.tbOrtsfesteOefen.Value = this.ortsfesteOefen;
            }
            this.Calculate();
        }

        /// <summary>
        /// Takes the solar amount as entered. No upper limit is applied here.
        /// </summary>
        private void tbSolaranlage_TextChanged(object sender, EventArgs e)
        {
            this.solaranlage = this.tbSolaranlage.Value;
            this.Calculate();
        }

        /// <summary>
        /// Clears the supply measures and moves both combos to their first entry ("keine" for
        /// ventilation). The oven and solar amounts are left unchanged.
        /// </summary>
        private void UncheckAll()
        {
            this.chkBiomasse.Checked = false;
            this.chkBiomasseFernwaerme.Checked = false;
            this.chkHolzbauweise.Checked = false;
            this.chkOekologischeBauprodukte.Checked = false;
            this.chkRegenwasser.Checked = false;
            this.chkWaermepumpe.Checked = false;
            this.cboKontrollierteWohnrauflueftung.SelectedIndex = 0;
            this.cboAnschlussFernwaerme.SelectedIndex = 0;
        }

        /// <summary>
        /// Not derived from Stichtag. The caller must set it, otherwise the point-based subsidy is
        /// zero.
        /// </summary>
        public decimal FoerderbareNutzflaeche
        {
            get
            {
                return this.foerderbareNutzflaeche;
            }
            set
            {
                this.foerderbareNutzflaeche = value;
            }
        }

        public bool BiomasseAnschluss
        {
            get
            {
                return this.biomasseAnschluss;
            }
            set
            {
                this.biomasseAnschluss = value;
            }
        }

        public ArrayList BiomasseFernwaerme
        {
            get
            {
                return this.biomasseFernwaerme;
            }
            set
            {
                this.biomasseFernwaerme = value;
            }
        }

        public int BiomasseFernwaermeItem
        {
            get
            {
                return this.biomasseFernwaermeItem;
            }
            set
            {
                this.biomasseFernwaermeItem = value;
            }
        }

        public bool Biomasseheizung
        {
            get
            {
                return this.biomasseheizung;
            }
            set
            {
                this.biomasseheizung = value;
            }
        }

        /// <summary>
        /// Built once on first access and cached in energiecol. Virtual so a subclass can supply
        /// other values. Items are added in Id order 0–7, and each decimal(n, 0, 0, false, 1)
        /// equals n/10, e.g. 30 → 3.0 points, 15 → 1.5 points.
        /// </summary>
        public virtual EnergieItemCollection EnergieItemCollection
        {
            get
            {
                if (this.energiecol == null)
                {
                    this.energiecol = new EnergieItemCollection
                    {
                        new EnergieItem(this.Id_Biomasseheizung_u300, new decimal(30, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Biomasseheizung_v300_b1000, new decimal(20, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Biomasseheizung_a1000, new decimal(15, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Waermepumpe, new decimal(20, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Brennwertgeraet, new decimal(10, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Wohnraumlueftung, new decimal(20, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Holzbauweise, new decimal(10, 0, 0, false, 1)),
                        new EnergieItem(this.Id_Regenwassernutzung, new decimal(10, 0, 0, false, 1))
                    };
                }
                return this.energiecol;
            }
        }

        /// <summary>
        /// Fixed Ids 0–7 used both when building EnergieItemCollection and when indexing it in
        /// Calculate and BiomasseItem.
        /// </summary>
        public int Id_Biomasseheizung_u300
        {
            get
            {
                return 0;
            }
        }

        public int Id_Biomasseheizung_v300_b1000
        {
            get
            {
                return 1;
            }
        }

        public int Id_Biomasseheizung_a1000
        {
            get
            {
                return 2;
            }
        }

        public int Id_Waermepumpe
        {
            get
            {
                return 3;
            }
        }

        public int Id_Brennwertgeraet
        {
            get
            {
                return 4;
            }
        }

        public int Id_Wohnraumlueftung
        {
            get
            {
                return 5;
            }
        }

        public int Id_Holzbauweise
        {
            get
            {
                return 6;
            }
        }

        public int Id_Regenwassernutzung
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Chooses the biomass row by Stichtag.Nutzflaeche: below 300 gives 3.0 points, 300 up to
        /// below 1000 gives 2.0, 1000 and above gives 1.5. Example: 300 exactly falls in the middle
        /// bracket. Requires Vorlage.FoerderStichtag to be a FoerderStichtag_4.
        /// </summary>
        public EnergieItem BiomasseItem
        {
            get
            {
                if (this.Stichtag.Nutzflaeche < new decimal(300))
                {
                    return this.EnergieItemCollection[this.Id_Biomasseheizung_u300];
                }
                if ((this.Stichtag.Nutzflaeche >= new decimal(300)) && (this.Stichtag.Nutzflaeche < new decimal(0x3e8)))
                {
                    return this.EnergieItemCollection[this.Id_Biomasseheizung_v300_b1000];
                }
                return this.EnergieItemCollection[this.Id_Biomasseheizung_a1000];
            }
        }

        public decimal FoerderSumme
        {
            get
            {
                return this.foerderSumme;
            }
            set
            {
                this.foerderSumme = value;
            }
        }

        public int Heizwaermebedarf
        {
            get
            {
                return this.heizwaermebedarf;
            }
            set
            {
                this.heizwaermebedarf = value;
            }
        }

        public bool Holzbauweise
        {
            get
            {
                return this.holzbauweise;
            }
            set
            {
                this.holzbauweise = value;
            }
        }

        /// <summary>
        /// Built once. Display text and point value come from each pair; "bis 300m²" is worth 2
        /// points and "über 300m²" 1 point.
        /// </summary>
        private ArrayList KontrollierteWohnraumlueftung
        {
            get
            {
                if (this.kontrollierteWohnraumlueftung == null)
                {
                    this.kontrollierteWohnraumlueftung = new ArrayList();
                    this.kontrollierteWohnraumlueftung.Add(new KeyValuePair<string, int>("keine", 0));
                    this.kontrollierteWohnraumlueftung.Add(new KeyValuePair<string, int>("ja, bis 300m² Nutzfläche", 2));
                    this.kontrollierteWohnraumlueftung.Add(new KeyValuePair<string, int>("ja, über 300m² Nutzfläche", 1));
                }
                return this.kontrollierteWohnraumlueftung;
            }
        }

        public bool OekolgischeBauprodukte
        {
            get
            {
                return this.oekolgischeBauprodukte;
            }
            set
            {
                this.oekolgischeBauprodukte = value;
            }
        }

        /// <summary>
        /// Built once. "keine" comes first with Id 6 and 0 points, followed by Ids 0–5 with rising
        /// points up to 14 for passive-house quality.
        /// </summary>
        private ArrayList OekoPunkte
        {
            get
            {
                if (this.oekopunkte == null)
                {
                    this.oekopunkte = new ArrayList();
                    this.oekopunkte.Add(new EnergieGrundpunkt(6, "keine", 0));
                    this.oekopunkte.Add(new EnergieGrundpunkt(0, ">= 20 %", 2));
                    this.oekopunkte.Add(new EnergieGrundpunkt(1, ">= 30 %", 3));
                    this.oekopunkte.Add(new EnergieGrundpunkt(2, ">= 40 %", 4));
                    this.oekopunkte.Add(new EnergieGrundpunkt(3, ">= 50 %", 6));
                    this.oekopunkte.Add(new EnergieGrundpunkt(4, ">= 60 %", 8));
                    this.oekopunkte.Add(new EnergieGrundpunkt(5, "Passivhausqualität", 14));
                }
                return this.oekopunkte;
            }
        }

        public decimal OrtsfesteOefen
        {
            get
            {
                return this.ortsfesteOefen;
            }
            set
            {
                this.ortsfesteOefen = value;
            }
        }

        public decimal PunkteSumme
        {
            get
            {
                return this.punkteSumme;
            }
            set
            {
                this.punkteSumme = value;
            }
        }

        public bool Regenwassernutzungsanlage
        {
            get
            {
                return this.regenwassernutzungsanlage;
            }
            set
            {
                this.regenwassernutzungsanlage = value;
            }
        }

        public decimal Solaranlage
        {
            get
            {
                return this.solaranlage;
            }
            set
            {
                this.solaranlage = value;
            }
        }

        /// <summary>
        /// The "as" cast yields null when the Vorlage's FoerderStichtag is of another type.
        /// </summary>
        protected FoerderStichtag_4 Stichtag
        {
            get
            {
                return (this.Vorlage.FoerderStichtag as FoerderStichtag_4);
            }
        }

        public FoerderVorlage Vorlage
        {
            get
            {
                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }

        /// <summary>
        /// Created at field initialisation, so it exists before SetToolTips runs in Load.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public bool Waermepumpe
        {
            get
            {
                return this.waermepumpe;
            }
            set
            {
                this.waermepumpe = value;
            }
        }

        /// <summary>
        /// Holds a point value (0, 1 or 2), not an index into the ventilation list.
        /// </summary>
        public int Wohnraumlueftung0904
        {
            get
            {
                return this.wohnraumlueftung0904;
            }
            set
            {
                this.wohnraumlueftung0904 = value;
            }
        }
    }
}
