/*
 * Shows the subsidy template's energy and ecology choices and writes each change straight back
 * into it. Scatter loads the rating-class lists and ticks from the template, shows both point
 * sums, and only then attaches the change handlers. From then on every handler copies one
 * control's value into the template and calls Calculate, so the labels always show the template's
 * current totals. The template must be assigned through Vorlage before Scatter runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Utility.Windows;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    /// <summary>
    /// Holds no point logic of its own: both totals come from the template, and this control only
    /// moves values between controls and template properties.
    /// </summary>
    public class EcologyControl : UserControl
    {
        /// <summary>
        /// Stays null until a caller assigns Vorlage; every read goes through the property so an
        /// unset template fails at once.
        /// </summary>
        private OekoVorlage_3 vorlage = null;
        private IContainer components = null;
        protected XGroupBox xGroupBox1;
        protected XComboBox cboOeko;
        protected CheckBox chkAbluftanlage;
        protected CheckBox chkEnergiebuchhaltung;
        protected CheckBox chkDachbegruenung;
        protected CheckBox chkWassereinsparung;
        protected CheckBox chkBodenversiegelung;
        protected CheckBox chkRegenwassernutzung;
        protected CheckBox chkOekologischeBaustoffe;
        protected Label lbSummePunkteSonstig;
        protected Label lbOekokennzahl;
        protected CheckBox chkWaermepumpe;
        protected CheckBox chkBiomasse;
        protected CheckBox chkWaermedaemmung;
        protected CheckBox chkThermischerSonnenkollektorStandard;
        protected CheckBox chkWaermerueckgewinnungAbluft;
        protected CheckBox chkThermischerSonnenkollektorZuschlag;
        protected Label lbSummePunkte;
        protected XGroupBox gbenergieOekologisch;
        protected Label lbEnergiekennzahl;
        protected XComboBox cboEnergiekennzahl;
        private GroupBox gbThermischerSonnenkollektor;
        private GroupBox gbPassiveSolargewinne;
        protected CheckBox chkHK8;
        protected CheckBox chkHK12;
        #region CONSTRUCTORS
        public EcologyControl()
        {
            InitializeComponent();
        }
        #endregion
        #region PROPERTIES
        public OekoVorlage_3 Vorlage
        {
            get
            {
                // Any member that reads the template, Scatter included, throws here if Vorlage was
                // never assigned.
                if (this.vorlage == null) throw new NullReferenceException("Vorlage nicht initialisiert!");
                return this.vorlage;
            }
            set { this.vorlage = value; }
        }
        #endregion
        #region PUBLICS
        /// <summary>
        /// The order matters: values are pushed into the controls before any handler is attached,
        /// so loading neither writes them back into the template nor recalculates once per control.
        /// Each call adds another set of handlers, so after a second call every change runs its
        /// handler twice.
        /// </summary>
        public void Scatter()
        {
            // The combo shows each class's Bezeichnung and keeps its Id as the value, so
            // SelectedValue is matched against the template's stored Id.
            this.cboEnergiekennzahl.DataSource = this.Vorlage.Stichtag.FoerderklassenOeko.List;
            this.cboEnergiekennzahl.DisplayMember = "Bezeichnung";
            this.cboEnergiekennzahl.ValueMember = "Id";
            this.cboEnergiekennzahl.SelectedValue = this.Vorlage.Energiekennzahl;

            // Same binding as above, but over the other rating-class list and the template's
            // CurrentOekokennzahl.
            this.cboOeko.DataSource = this.Vorlage.Stichtag.FoerderKlassenSonstig.List;
            this.cboOeko.DisplayMember = "Bezeichnung";
            this.cboOeko.ValueMember = "Id";
            this.cboOeko.SelectedValue = this.Vorlage.CurrentOekokennzahl;

            this.chkWaermedaemmung.Checked = this.Vorlage.Waermedaemmung;
            this.chkBiomasse.Checked = this.Vorlage.Biomasse;
            this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
            this.chkWaermerueckgewinnungAbluft.Checked = this.Vorlage.WaermerueckgewinnungAbluft;
            this.chkThermischerSonnenkollektorStandard.Checked = this.Vorlage.ThermischerSonnenkollektorStandard;
            this.chkThermischerSonnenkollektorZuschlag.Checked = this.Vorlage.ThermischerSonnenkollektorZuschlag;
            this.chkHK12.Checked = this.Vorlage.Huellenkennzahl12;
            this.chkHK8.Checked = this.Vorlage.Huellenkennzahl8;
            this.chkOekologischeBaustoffe.Checked = this.Vorlage.OekologischeBaustoffe;
            this.chkRegenwassernutzung.Checked = this.Vorlage.Regenwasser;
            this.chkBodenversiegelung.Checked = this.Vorlage.Bodenversiegelung;
            this.chkAbluftanlage.Checked = this.Vorlage.Abluftanlage;
            this.chkWassereinsparung.Checked = this.Vorlage.Wassereinsparung;
            this.chkDachbegruenung.Checked = this.Vorlage.Dachbegruenung;
            this.chkEnergiebuchhaltung.Checked = this.Vorlage.Buchhaltung;

            // Fills both sum labels once, since no handler has fired yet to do so.
            this.Calculate();

            // Attached only after loading, so the SelectedValue assignments above raised no
            // handler.
            this.cboEnergiekennzahl.SelectedIndexChanged += new EventHandler(this.cboEnergiekennzahl_SelectedIndexChanged);

            this.chkWaermedaemmung.CheckedChanged += new EventHandler(this.chkWaermedaemmung_CheckedChanged);
            this.chkBiomasse.CheckedChanged += new EventHandler(this.chkBiomasse_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(this.chkWaermepumpe_CheckedChanged);
            this.chkWaermerueckgewinnungAbluft.CheckedChanged += new EventHandler(this.chkWaermerueckgewinnungAbluft_CheckedChanged);
            this.chkThermischerSonnenkollektorStandard.CheckedChanged += new EventHandler(this.chkThermischerSonnenkollektorStandard_CheckedChanged);
            this.chkThermischerSonnenkollektorZuschlag.CheckedChanged += new EventHandler(this.chkThermischerSonnenkollektorZuschlag_CheckedChanged);
            this.chkHK12.CheckedChanged += new EventHandler(this.chkHK12_CheckedChanged);
            this.chkHK8.CheckedChanged += new EventHandler(this.chkHK8_CheckedChanged);
            this.chkOekologischeBaustoffe.CheckedChanged += new EventHandler(this.chkOekologischeBaustoffe_CheckedChanged);
            this.chkRegenwassernutzung.CheckedChanged += new EventHandler(this.chkRegenwassernutzung_CheckedChanged);
            this.chkBodenversiegelung.CheckedChanged += new EventHandler(this.chkBodenversiegelung_CheckedChanged);
            this.chkAbluftanlage.CheckedChanged += new EventHandler(this.chkAbluftanlage_CheckedChanged);
            this.chkWassereinsparung.CheckedChanged += new EventHandler(this.chkWassereinsparung_CheckedChanged);
            this.chkDachbegruenung.CheckedChanged += new EventHandler(this.chkDachbegruenung_CheckedChanged);
            this.chkEnergiebuchhaltung.CheckedChanged += new EventHandler(this.chkEnergiebuchhaltung_CheckedChanged);
            this.cboOeko.SelectedIndexChanged += new EventHandler(this.cboOeko_SelectedIndexChanged);
        }
        #endregion
        #region PRIVATES
        /// <summary>
        /// Asks the template for both sums from its current state and rewrites each label whole,
        /// for example "Summe Punkte: 12"; nothing is added up incrementally.
        /// </summary>
        private void Calculate()
        {
            this.lbSummePunkte.Text = String.Format("Summe Punkte: {0}", this.Vorlage.CalculateOekoPunkte().ToString());
            this.lbSummePunkteSonstig.Text = String.Format("Summe Punkte: {0}", this.Vorlage.CalculateOekoPunkteSonstiges().ToString());
        }
        #endregion
        #region EVENT GATHERERS
        /// <summary>
        /// Every handler below follows one pattern: copy the control's new value into its template
        /// property first, then recalculate, because Calculate reads only the template and would
        /// show the old sum if run earlier.
        /// </summary>
        private void chkBiomasse_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Biomasse = this.chkBiomasse.Checked;
            this.Calculate();
        }
        private void chkBodenversiegelung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Bodenversiegelung = this.chkBodenversiegelung.Checked;
            this.Calculate();
        }
        private void chkDachbegruenung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Dachbegruenung = this.chkDachbegruenung.Checked;
            this.Calculate();
        }
        private void chkEnergiebuchhaltung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Buchhaltung = this.chkEnergiebuchhaltung.Checked;
            this.Calculate();
        }
        /// <summary>
        /// The two Hüllenkennzahl boxes are independent here; both can be ticked at once and both
        /// are stored as ticked.
        /// </summary>
        private void chkHK12_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Huellenkennzahl12 = this.chkHK12.Checked;
            this.Calculate();
        }
        private void chkHK8_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Huellenkennzahl8 = this.chkHK8.Checked;
            this.Calculate();
        }
        private void chkOekologischeBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekologischeBaustoffe = this.chkOekologischeBaustoffe.Checked;
            this.Calculate();
        }
        private void chkWaermedaemmung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Waermedaemmung = this.chkWaermedaemmung.Checked;
            this.Calculate();
        }
        /// <summary>
        /// Standard and Zuschlag are likewise stored independently, with no rule between them in
        /// this control.
        /// </summary>
        private void chkThermischerSonnenkollektorStandard_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.ThermischerSonnenkollektorStandard = this.chkThermischerSonnenkollektorStandard.Checked;
            this.Calculate();
        }
        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
            this.Calculate();
        }
        private void chkWassereinsparung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Wassereinsparung = this.chkWassereinsparung.Checked;
            this.Calculate();
        }
        private void chkWaermerueckgewinnungAbluft_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.WaermerueckgewinnungAbluft = this.chkWaermerueckgewinnungAbluft.Checked;
            this.Calculate();
        }
        private void chkRegenwassernutzung_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox and the template property carry different names here:
            // chkRegenwassernutzung feeds Regenwasser.
            this.Vorlage.Regenwasser = this.chkRegenwassernutzung.Checked;
            this.Calculate();
        }
        private void chkThermischerSonnenkollektorZuschlag_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.ThermischerSonnenkollektorZuschlag = this.chkThermischerSonnenkollektorZuschlag.Checked;
            this.Calculate();
        }
        /// <summary>
        /// SelectedValue is unboxed to int, so it must hold a boxed int Id; with no selection it is
        /// null and the cast throws.
        /// </summary>
        private void cboEnergiekennzahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Vorlage.Energiekennzahl = (int)this.cboEnergiekennzahl.SelectedValue;
            this.Calculate();
        }
        private void cboOeko_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same unboxing rule as the energy combo; the value lands in CurrentOekokennzahl.
            this.Vorlage.CurrentOekokennzahl = (int)this.cboOeko.SelectedValue;
            this.Calculate();
        }
        private void chkAbluftanlage_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Abluftanlage = this.chkAbluftanlage.Checked;
            this.Calculate();
        }
        #endregion
        #region PUBLICS
        /// <summary>
        /// Writes nothing: every handler has already stored its change in the template the moment
        /// it happened.
        /// </summary>
        public void Gather()
        {
        }
        #endregion
        #region DESIGNER
        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two stacked group boxes: energy measures on top, with the solar-collector and
        /// envelope-rating boxes nested inside, and other ecological measures below. It wires no
        /// events; Scatter does that, so the controls stay inert until the template is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.xGroupBox1 = new XGroupBox();
            this.cboOeko = new XComboBox();
            this.chkAbluftanlage = new CheckBox();
            this.chkEnergiebuchhaltung = new CheckBox();
            this.chkDachbegruenung = new CheckBox();
            this.chkWassereinsparung = new CheckBox();
            this.chkBodenversiegelung = new CheckBox();
            this.chkRegenwassernutzung = new CheckBox();
            this.chkOekologischeBaustoffe = new CheckBox();
            this.lbSummePunkteSonstig = new Label();
            this.lbOekokennzahl = new Label();
            this.chkWaermepumpe = new CheckBox();
            this.chkBiomasse = new CheckBox();
            this.chkWaermedaemmung = new CheckBox();
            this.chkThermischerSonnenkollektorStandard = new CheckBox();
            this.chkWaermerueckgewinnungAbluft = new CheckBox();
            this.chkThermischerSonnenkollektorZuschlag = new CheckBox();
            this.lbSummePunkte = new Label();
            this.gbenergieOekologisch = new XGroupBox();
            this.gbPassiveSolargewinne = new GroupBox();
            this.chkHK8 = new CheckBox();
            this.chkHK12 = new CheckBox();
            this.gbThermischerSonnenkollektor = new GroupBox();
            this.lbEnergiekennzahl = new Label();
            this.cboEnergiekennzahl = new XComboBox();
            this.xGroupBox1.SuspendLayout();
            this.gbenergieOekologisch.SuspendLayout();
            this.gbPassiveSolargewinne.SuspendLayout();
            this.gbThermischerSonnenkollektor.SuspendLayout();
            this.SuspendLayout();
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.cboOeko);
            this.xGroupBox1.Controls.Add(this.chkAbluftanlage);
            this.xGroupBox1.Controls.Add(this.chkEnergiebuchhaltung);
            this.xGroupBox1.Controls.Add(this.chkDachbegruenung);
            this.xGroupBox1.Controls.Add(this.chkWassereinsparung);
            this.xGroupBox1.Controls.Add(this.chkBodenversiegelung);
            this.xGroupBox1.Controls.Add(this.chkRegenwassernutzung);
            this.xGroupBox1.Controls.Add(this.chkOekologischeBaustoffe);
            this.xGroupBox1.Controls.Add(this.lbSummePunkteSonstig);
            this.xGroupBox1.Controls.Add(this.lbOekokennzahl);
            this.xGroupBox1.Location = new Point(3, 247);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new Size(413, 140);
            this.xGroupBox1.TabIndex = 7;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "sonstige ökologische Maßnahmen";
            // 
            // cboOeko
            // 
            this.cboOeko.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOeko.Location = new Point(134, 19);
            this.cboOeko.Name = "cboOeko";
            this.cboOeko.Size = new Size(259, 21);
            this.cboOeko.TabIndex = 9;
            // 
            // chkAbluftanlage
            // 
            this.chkAbluftanlage.Location = new Point(6, 110);
            this.chkAbluftanlage.Name = "chkAbluftanlage";
            this.chkAbluftanlage.Size = new Size(196, 24);
            this.chkAbluftanlage.TabIndex = 8;
            this.chkAbluftanlage.Text = "Kontrollierte Lüftung/Abluftanlage";
            // 
            // chkEnergiebuchhaltung
            // 
            this.chkEnergiebuchhaltung.Location = new Point(212, 92);
            this.chkEnergiebuchhaltung.Name = "chkEnergiebuchhaltung";
            this.chkEnergiebuchhaltung.Size = new Size(138, 24);
            this.chkEnergiebuchhaltung.TabIndex = 7;
            this.chkEnergiebuchhaltung.Text = "Energiebuchhaltung";
            // 
            // chkDachbegruenung
            // 
            this.chkDachbegruenung.Location = new Point(212, 68);
            this.chkDachbegruenung.Name = "chkDachbegruenung";
            this.chkDachbegruenung.Size = new Size(138, 24);
            this.chkDachbegruenung.TabIndex = 6;
            this.chkDachbegruenung.Text = "Dachbegrünung";
            // 
            // chkWassereinsparung
            // 
            this.chkWassereinsparung.Location = new Point(212, 44);
            this.chkWassereinsparung.Name = "chkWassereinsparung";
            this.chkWassereinsparung.Size = new Size(138, 24);
            this.chkWassereinsparung.TabIndex = 5;
            this.chkWassereinsparung.Text = "Wassereinsparung";
            // 
            // chkBodenversiegelung
            // 
            this.chkBodenversiegelung.Location = new Point(6, 90);
            this.chkBodenversiegelung.Name = "chkBodenversiegelung";
            this.chkBodenversiegelung.Size = new Size(204, 24);
            this.chkBodenversiegelung.TabIndex = 4;
            this.chkBodenversiegelung.Text = "Bodenversiegelung";
            // 
            // chkRegenwassernutzung
            // 
            this.chkRegenwassernutzung.Location = new Point(6, 66);
            this.chkRegenwassernutzung.Name = "chkRegenwassernutzung";
            this.chkRegenwassernutzung.Size = new Size(204, 24);
            this.chkRegenwassernutzung.TabIndex = 3;
            this.chkRegenwassernutzung.Text = "Regen- oder Grauwassernutzung";
            // 
            // chkOekologischeBaustoffe
            // 
            this.chkOekologischeBaustoffe.Location = new Point(6, 42);
            this.chkOekologischeBaustoffe.Name = "chkOekologischeBaustoffe";
            this.chkOekologischeBaustoffe.Size = new Size(196, 24);
            this.chkOekologischeBaustoffe.TabIndex = 2;
            this.chkOekologischeBaustoffe.Text = "Ökologische Baustoffe";
            // 
            // lbSummePunkteSonstig
            // 
            this.lbSummePunkteSonstig.ForeColor = Color.Blue;
            this.lbSummePunkteSonstig.Location = new Point(208, 114);
            this.lbSummePunkteSonstig.Name = "lbSummePunkteSonstig";
            this.lbSummePunkteSonstig.Size = new Size(138, 23);
            this.lbSummePunkteSonstig.TabIndex = 4;
            this.lbSummePunkteSonstig.Text = "Summe Punkte: ";
            this.lbSummePunkteSonstig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbOekokennzahl
            // 
            this.lbOekokennzahl.Location = new Point(6, 16);
            this.lbOekokennzahl.Name = "lbOekokennzahl";
            this.lbOekokennzahl.Size = new Size(100, 23);
            this.lbOekokennzahl.TabIndex = 4;
            this.lbOekokennzahl.Text = "Ökologiekennzahl";
            this.lbOekokennzahl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new Point(6, 66);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new Size(120, 24);
            this.chkWaermepumpe.TabIndex = 5;
            this.chkWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkBiomasse
            // 
            this.chkBiomasse.Location = new Point(211, 42);
            this.chkBiomasse.Name = "chkBiomasse";
            this.chkBiomasse.Size = new Size(177, 24);
            this.chkBiomasse.TabIndex = 3;
            this.chkBiomasse.Text = "Biomasse-, Abwärmenutzung";
            // 
            // chkWaermedaemmung
            // 
            this.chkWaermedaemmung.Location = new Point(6, 42);
            this.chkWaermedaemmung.Name = "chkWaermedaemmung";
            this.chkWaermedaemmung.Size = new Size(120, 24);
            this.chkWaermedaemmung.TabIndex = 2;
            this.chkWaermedaemmung.Text = "Wärmedämmung";
            // 
            // chkThermischerSonnenkollektorStandard
            // 
            this.chkThermischerSonnenkollektorStandard.Location = new Point(9, 19);
            this.chkThermischerSonnenkollektorStandard.Name = "chkThermischerSonnenkollektorStandard";
            this.chkThermischerSonnenkollektorStandard.Size = new Size(138, 24);
            this.chkThermischerSonnenkollektorStandard.TabIndex = 6;
            this.chkThermischerSonnenkollektorStandard.Text = "Standard";
            // 
            // chkWaermerueckgewinnungAbluft
            // 
            this.chkWaermerueckgewinnungAbluft.Location = new Point(211, 66);
            this.chkWaermerueckgewinnungAbluft.Name = "chkWaermerueckgewinnungAbluft";
            this.chkWaermerueckgewinnungAbluft.Size = new Size(196, 24);
            this.chkWaermerueckgewinnungAbluft.TabIndex = 7;
            this.chkWaermerueckgewinnungAbluft.Text = "Wärmerückgewinnung aus Abluft";
            // 
            // chkThermischerSonnenkollektorZuschlag
            // 
            this.chkThermischerSonnenkollektorZuschlag.Location = new Point(205, 19);
            this.chkThermischerSonnenkollektorZuschlag.Name = "chkThermischerSonnenkollektorZuschlag";
            this.chkThermischerSonnenkollektorZuschlag.Size = new Size(171, 22);
            this.chkThermischerSonnenkollektorZuschlag.TabIndex = 10;
            this.chkThermischerSonnenkollektorZuschlag.Text = "Zuschlag";
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = Color.Blue;
            this.lbSummePunkte.Location = new Point(270, 203);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new Size(138, 23);
            this.lbSummePunkte.TabIndex = 9;
            this.lbSummePunkte.Text = "Summe Punkte: ";
            this.lbSummePunkte.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbenergieOekologisch
            // 
            this.gbenergieOekologisch.Controls.Add(this.gbPassiveSolargewinne);
            this.gbenergieOekologisch.Controls.Add(this.gbThermischerSonnenkollektor);
            this.gbenergieOekologisch.Controls.Add(this.lbSummePunkte);
            this.gbenergieOekologisch.Controls.Add(this.lbEnergiekennzahl);
            this.gbenergieOekologisch.Controls.Add(this.chkWaermerueckgewinnungAbluft);
            this.gbenergieOekologisch.Controls.Add(this.chkWaermepumpe);
            this.gbenergieOekologisch.Controls.Add(this.chkBiomasse);
            this.gbenergieOekologisch.Controls.Add(this.chkWaermedaemmung);
            this.gbenergieOekologisch.Controls.Add(this.cboEnergiekennzahl);
            this.gbenergieOekologisch.Location = new Point(3, 3);
            this.gbenergieOekologisch.Name = "gbenergieOekologisch";
            this.gbenergieOekologisch.Size = new Size(413, 230);
            this.gbenergieOekologisch.TabIndex = 6;
            this.gbenergieOekologisch.TabStop = false;
            this.gbenergieOekologisch.Text = "energieökologische Maßnahmen";
            // 
            // gbPassiveSolargewinne
            // 
            this.gbPassiveSolargewinne.Controls.Add(this.chkHK8);
            this.gbPassiveSolargewinne.Controls.Add(this.chkHK12);
            this.gbPassiveSolargewinne.Location = new Point(6, 151);
            this.gbPassiveSolargewinne.Name = "gbPassiveSolargewinne";
            this.gbPassiveSolargewinne.Size = new Size(402, 49);
            this.gbPassiveSolargewinne.TabIndex = 12;
            this.gbPassiveSolargewinne.TabStop = false;
            this.gbPassiveSolargewinne.Text = "Passive Solargewinne über transparente Bauteile";
            // 
            // chkHK8
            // 
            this.chkHK8.Location = new Point(6, 19);
            this.chkHK8.Name = "chkHK8";
            this.chkHK8.Size = new Size(138, 24);
            this.chkHK8.TabIndex = 11;
            this.chkHK8.Text = "Hüllenkennzahl > 8";
            // 
            // chkHK12
            // 
            this.chkHK12.Location = new Point(205, 20);
            this.chkHK12.Name = "chkHK12";
            this.chkHK12.Size = new Size(171, 22);
            this.chkHK12.TabIndex = 12;
            this.chkHK12.Text = "Hüllenkennzahl > 12";
            // 
            // gbThermischerSonnenkollektor
            // 
            this.gbThermischerSonnenkollektor.Controls.Add(this.chkThermischerSonnenkollektorStandard);
            this.gbThermischerSonnenkollektor.Controls.Add(this.chkThermischerSonnenkollektorZuschlag);
            this.gbThermischerSonnenkollektor.Location = new Point(6, 96);
            this.gbThermischerSonnenkollektor.Name = "gbThermischerSonnenkollektor";
            this.gbThermischerSonnenkollektor.Size = new Size(402, 49);
            this.gbThermischerSonnenkollektor.TabIndex = 11;
            this.gbThermischerSonnenkollektor.TabStop = false;
            this.gbThermischerSonnenkollektor.Text = "Thermischer Sonnenkollektor";
            // 
            // lbEnergiekennzahl
            // 
            this.lbEnergiekennzahl.Location = new Point(4, 16);
            this.lbEnergiekennzahl.Name = "lbEnergiekennzahl";
            this.lbEnergiekennzahl.Size = new Size(92, 23);
            this.lbEnergiekennzahl.TabIndex = 8;
            this.lbEnergiekennzahl.Text = "Energiekennzahl";
            this.lbEnergiekennzahl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboEnergiekennzahl
            // 
            this.cboEnergiekennzahl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEnergiekennzahl.Location = new Point(134, 18);
            this.cboEnergiekennzahl.Name = "cboEnergiekennzahl";
            this.cboEnergiekennzahl.Size = new Size(259, 21);
            this.cboEnergiekennzahl.TabIndex = 0;
            // 
            // EcologyControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.gbenergieOekologisch);
            this.Name = "EcologyControl";
            this.Size = new Size(423, 397);
            this.xGroupBox1.ResumeLayout(false);
            this.gbenergieOekologisch.ResumeLayout(false);
            this.gbPassiveSolargewinne.ResumeLayout(false);
            this.gbThermischerSonnenkollektor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
