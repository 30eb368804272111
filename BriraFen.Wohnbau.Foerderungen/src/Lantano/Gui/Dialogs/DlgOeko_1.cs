/*
 * Extends the eco-point dialog for a FoerderVorlage_10 with a biomass district-heating connection
 * and a list of heating plants. The constructor adds the check box, label and combo box in code,
 * moves the sum labels and the OK button 52 pixels down and grows the window by the same amount.
 * Load fills every control from the template, then attaches change handlers and runs Calculate
 * once. Each change reruns Calculate, which sets the labels and the PunkteSumme and FoerderSumme
 * properties. OK writes all choices back, though the solar amount already reaches the template as
 * it is typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
    /// <summary>
    /// Oekopunkte Dialog der Vorlagen ab FoerderVorlage_10: zusätzlich Anschluss an
    /// Biomasse-Fernwärme (Punkte und Betrag nach Leistung) und Wohnraumlüftung nach Nutzfläche.
    /// </summary>
    public class DlgOeko_1 : DlgOeko_vo
    {
        /// <summary>
        /// Must hold a FoerderVorlage_10 before Load runs, since every handler goes through the
        /// FoerderVorlage_10 property, which is null for any other type.
        /// </summary>
        private FoerderVorlage vorlage;
        private decimal punkteSumme = 0.0m;
        private decimal foerderSumme = 0.0m;
        /// <summary>
        /// Disposed by the handler added in the constructor, as it belongs to no components
        /// container.
        /// </summary>
        private ToolTip tt = new ToolTip();

        protected CheckBox chkBiomasseAnschluss;
        protected XLabel lbBiomasseFernwaerme;
        protected XComboBox cboBiomasseFernwaerme;

        /// <summary>
        /// Creates the three biomass controls in code and adds them to the form alongside the
        /// controls from DlgOeko_vo.
        /// </summary>
        public DlgOeko_1()
        {
            Disposed += delegate { tt.Dispose(); };
            this.chkBiomasseAnschluss = new CheckBox();
            this.lbBiomasseFernwaerme = new XLabel();
            this.cboBiomasseFernwaerme = new XComboBox();

            this.chkBiomasseAnschluss.Location = new Point(14, 184);
            this.chkBiomasseAnschluss.Name = "chkBiomasseAnschluss";
            this.chkBiomasseAnschluss.Size = new Size(280, 20);
            this.chkBiomasseAnschluss.Text = "Anschluss an Biomasse-Fernwärme";

            this.lbBiomasseFernwaerme.Location = new Point(14, 208);
            this.lbBiomasseFernwaerme.Name = "lbBiomasseFernwaerme";
            this.lbBiomasseFernwaerme.Size = new Size(120, 21);
            this.lbBiomasseFernwaerme.Text = "Biomasse-Fernwärme";
            this.lbBiomasseFernwaerme.TextAlign = ContentAlignment.MiddleLeft;

            this.cboBiomasseFernwaerme.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBiomasseFernwaerme.Location = new Point(138, 208);
            this.cboBiomasseFernwaerme.Name = "cboBiomasseFernwaerme";
            this.cboBiomasseFernwaerme.Size = new Size(180, 21);

            // The new controls occupy y 184 to 229, so the points label, sum label and OK button
            // move down 52 pixels and the client height grows by 52 to keep them visible.
            this.lbPunkte.Top += 52;
            this.lbSummeFoerderung.Top += 52;
            this.pb_OK.Top += 52;
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 52);
            this.Controls.Add(this.chkBiomasseAnschluss);
            this.Controls.Add(this.lbBiomasseFernwaerme);
            this.Controls.Add(this.cboBiomasseFernwaerme);

            // Binding and handler setup wait for Load, so Vorlage can be set between construction
            // and showing.
            this.Load += new EventHandler(DlgOeko_1_Load);
        }

        /// <summary>
        /// Foerdervorlage
        /// </summary>
        public FoerderVorlage Vorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// Foerdervorlage ab Stichtag 2
        /// </summary>
        public FoerderVorlage_10 FoerderVorlage_10
        {
            get { return Vorlage as FoerderVorlage_10; }
        }

        /// <summary>
        /// Last points total written by Calculate.
        /// </summary>
        public decimal PunkteSumme
        {
            get { return punkteSumme; }
            set { punkteSumme = value; }
        }

        /// <summary>
        /// Last subsidy total written by Calculate.
        /// </summary>
        public decimal FoerderSumme
        {
            get { return foerderSumme; }
            set { foerderSumme = value; }
        }

        private void DlgOeko_1_Load(object sender, EventArgs e)
        {
            pb_OK.Click += new EventHandler(pb_OK_Click);
            pb_Solaranlage.Click += new EventHandler(pb_Solaranlage_Click);

            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

            SetToolTips();

            cboGrundpunkte.DataSource = FoerderVorlage_10.OekoPunkte;
            cboGrundpunkte.DisplayMember = "Bezeichnung";
            cboGrundpunkte.ValueMember = "Id";
            cboGrundpunkte.SelectedValue = FoerderVorlage_10.Heizwaermebedarf;

            // The plant list is bound the same way as the base points; BiomasseFernwaermeItem
            // holds the selected Id, as the int cast in pb_OK_Click shows.
            cboBiomasseFernwaerme.DataSource = FoerderVorlage_10.BiomasseFernwaerme;
            cboBiomasseFernwaerme.DisplayMember = "Bezeichnung";
            cboBiomasseFernwaerme.ValueMember = "Id";
            cboBiomasseFernwaerme.SelectedValue = FoerderVorlage_10.BiomasseFernwaermeItem;

            tbSolaranlage.Value = FoerderVorlage_10.Solaranlage;

            chkBiomasse.Checked = FoerderVorlage_10.Biomasseheizung;
            chkBiomasseAnschluss.Checked = FoerderVorlage_10.BiomasseAnschluss;
            chkBrennwertgeraet.Checked = FoerderVorlage_10.Brennwertgeraet;
            chkHolzbauweise.Checked = FoerderVorlage_10.Holzbauweise;
            chkProjektbegleitung.Checked = FoerderVorlage_10.Passivhaus;
            chkWohnraumlueftung.Checked = FoerderVorlage_10.Wohnraumlueftung;
            chkWaermepumpe.Checked = FoerderVorlage_10.Waermepumpe;
            chkRegenwasser.Checked = FoerderVorlage_10.Regenwassernutzungsanlage;

            // Handlers are attached only after the controls hold their stored values, so loading
            // does not trigger Calculate; the call below then runs it once.
            tbSolaranlage.TextChanged += new EventHandler(tbSolaranlage_TextChanged);
            chkBiomasse.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkBiomasseAnschluss.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkBrennwertgeraet.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkHolzbauweise.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkProjektbegleitung.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkRegenwasser.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkWaermepumpe.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkWohnraumlueftung.CheckedChanged += new EventHandler(chk_CheckedChanged);
            cboGrundpunkte.SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);
            cboBiomasseFernwaerme.SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);

            Calculate();
        }

        private void SetToolTips()
        {
            tt.SetToolTip(cboGrundpunkte, "Höhe der Grundpunkte");
            tt.SetToolTip(chkProjektbegleitung, "Passivhaus mit Projektbegleitung");
            tt.SetToolTip(chkBiomasse, "Biomasseheizung als alleiniges Heizsystem");
            tt.SetToolTip(chkBiomasseAnschluss, "Anschluss an eine Biomasse-Fernwärme");
            tt.SetToolTip(cboBiomasseFernwaerme, "Leistung der Biomasse-Fernwärme");
            tt.SetToolTip(chkWaermepumpe, "Wärmepumpe als Hauptheizung");
            tt.SetToolTip(chkBrennwertgeraet, "Brennwertgerät mit Niedertemperaturverteilung");
            tt.SetToolTip(chkWohnraumlueftung, "kontrollierte Wohnraumlüftung");
            tt.SetToolTip(chkHolzbauweise, "Holz- oder Holzlehmbauweise ohne Dämmstoffe");
            tt.SetToolTip(chkRegenwasser, "Regenwassernutzungsanlage für Toilette");
        }

        /// <summary>
        /// Berechnet Punkte und Zusatzförderung
        /// </summary>
        public void Calculate()
        {
            decimal punkte = 0.0m;
            decimal zusatzfoerderung = 0.0m;
            // Either cast gives null if its combo box has no selection: a null base point throws
            // on the first sum, while a null plant only leaves out its amount.
            EnergieGrundpunkt oekoPunkt = cboGrundpunkte.SelectedItem as EnergieGrundpunkt;
            EnergieGrundwert fernwaerme = cboBiomasseFernwaerme.SelectedItem as EnergieGrundwert;

            punkte += oekoPunkt.Punkte;
            if (chkBiomasse.Checked)
            {
                punkte += FoerderVorlage_10.BiomasseItem.Punkte;
            }
            // The connection points come from EnergieItemCollection, independent of which plant is
            // chosen in the combo box.
            if (chkBiomasseAnschluss.Checked)
            {
                punkte += FoerderVorlage_10.EnergieItemCollection[FoerderVorlage_10.Id_Biomasseheizung_Anschluss].Punkte;
            }
            if (chkBrennwertgeraet.Checked)
            {
                punkte += FoerderVorlage_10.EnergieItemCollection[FoerderVorlage_10.Id_Brennwertgeraet].Punkte;
            }
            if (chkHolzbauweise.Checked)
            {
                punkte += FoerderVorlage_10.EnergieItemCollection[FoerderVorlage_10.Id_Holzbauweise].Punkte;
            }
            if (chkRegenwasser.Checked)
            {
                punkte += FoerderVorlage_10.EnergieItemCollection[FoerderVorlage_10.Id_Regenwassernutzung].Punkte;
            }
            if (chkWaermepumpe.Checked)
            {
                punkte += FoerderVorlage_10.EnergieItemCollection[FoerderVorlage_10.Id_Waermepumpe].Punkte;
            }
            if (chkWohnraumlueftung.Checked)
            {
                // Ventilation points come from WohnraumlueftungItem rather than from
                // EnergieItemCollection.
                punkte += FoerderVorlage_10.WohnraumlueftungItem.Punkte;
            }

            if (chkProjektbegleitung.Checked)
            {
                zusatzfoerderung += 2000.0m;
            }
            // The selected plant's Betrag is added whenever a plant is selected, whether or not
            // chkBiomasseAnschluss is checked.
            if (fernwaerme != null)
            {
                zusatzfoerderung += fernwaerme.Betrag;
            }
            // Reads the solar amount from the template, not from the text box; this works because
            // tbSolaranlage_TextChanged stores the box's value there before calling Calculate.
            zusatzfoerderung += FoerderVorlage_10.Solaranlage;
            // Example: 5 points on 80 of förderbare Nutzfläche give 5 × 8 × 80 = 3200; with
            // Projektbegleitung (2000), a plant Betrag of 1000 and no solar amount, FoerderSumme
            // is 6200.
            zusatzfoerderung += punkte * 8 * FoerderVorlage_10.FoerderbareNutzflaeche;

            lbPunkte.Text = string.Format("Summe Punkte: {0}", Format.Betrag(punkte, 2));
            lbSummeFoerderung.Text = string.Format("Summe Zusatzförderung: {0}", Format.Betrag(zusatzfoerderung, 2));
            PunkteSumme = punkte;
            FoerderSumme = zusatzfoerderung;
        }

        private void pb_OK_Click(object sender, EventArgs e)
        {
            FoerderVorlage_10.Solaranlage = tbSolaranlage.Value;
            FoerderVorlage_10.Heizwaermebedarf = (int)cboGrundpunkte.SelectedValue;
            // Both int casts need a selection in their combo box; a null SelectedValue makes the
            // cast throw.
            FoerderVorlage_10.BiomasseFernwaermeItem = (int)cboBiomasseFernwaerme.SelectedValue;
            FoerderVorlage_10.Biomasseheizung = chkBiomasse.Checked;
            FoerderVorlage_10.BiomasseAnschluss = chkBiomasseAnschluss.Checked;
            FoerderVorlage_10.Brennwertgeraet = chkBrennwertgeraet.Checked;
            FoerderVorlage_10.Holzbauweise = chkHolzbauweise.Checked;
            FoerderVorlage_10.Passivhaus = chkProjektbegleitung.Checked;
            FoerderVorlage_10.Regenwassernutzungsanlage = chkRegenwasser.Checked;
            FoerderVorlage_10.Waermepumpe = chkWaermepumpe.Checked;
            FoerderVorlage_10.Wohnraumlueftung = chkWohnraumlueftung.Checked;
            // Closes the dialog when it was shown with ShowDialog; leaving any other way keeps the
            // template unchanged except for Solaranlage, which the text handler has already
            // written.
            this.DialogResult = DialogResult.OK;
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void pb_Solaranlage_Click(object sender, EventArgs e)
        {
            // Takes the template's SolaranlageBetrag; it reaches Solaranlage and the totals only
            // through the text change handler.
            tbSolaranlage.Value = FoerderVorlage_10.SolaranlageBetrag;
        }

        private void tbSolaranlage_TextChanged(object sender, EventArgs e)
        {
            // Must come before Calculate, which reads Solaranlage from the template; swapping the
            // two lines would compute with the previous amount.
            FoerderVorlage_10.Solaranlage = tbSolaranlage.Value;
            Calculate();
        }
    }
}
