/*
 * Edits the eco-point options of a FoerderVorlage_1 and shows the points total and the extra
 * subsidy they yield. On Load the controls are filled from the template, change handlers are
 * attached and Calculate runs once. Any later change to the base-points list, a check box or the
 * solar amount reruns Calculate, which updates the labels and the PunkteSumme and FoerderSumme
 * properties. Values go back into the template only when OK is clicked, which also sets
 * DialogResult to OK.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
    /// <summary>
    /// Oekopunkte Dialog
    /// </summary>
    public class DlgOeko : DlgOeko_vo
    {
        /// <summary>
        /// Must be set to a FoerderVorlage_1 before the dialog loads; otherwise FoerderVorlage_1 is
        /// null and Load throws on its first use.
        /// </summary>
        FoerderVorlage vorlage;
        decimal punkteSumme = 0.0m;
        decimal foerderSumme = 0.0m;
        /// <summary>
        /// Belongs to no components container, so the Disposed handler added in the constructor
        /// disposes it together with the form.
        /// </summary>
        ToolTip tt = new ToolTip();

        /// <summary>
        /// Constructor
        /// </summary>
        public DlgOeko()
        {
            Disposed += delegate { tt.Dispose(); };
            // All setup waits for Load, so Vorlage can be assigned after construction and before
            // the dialog is shown.
            this.Load += new EventHandler(DlgOeko_Load);
        }

        /// <summary>
        /// Foerdervorlage Property
        /// </summary>
        public FoerderVorlage Vorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// FoerderVorlage_1 Property
        /// </summary>
        public FoerderVorlage_1 FoerderVorlage_1
        {
            // Null when Vorlage is of another type, because it uses an as-cast.
            get { return Vorlage as FoerderVorlage_1; }
        }

        /// <summary>
        /// Punkte Summe
        /// </summary>
        public decimal PunkteSumme
        {
            get { return punkteSumme; }
            set { punkteSumme = value; }
        }
        /// <summary>
        /// Foerder Summe
        /// </summary>
        public decimal FoerderSumme
        {
            get { return foerderSumme; }
            set { foerderSumme = value; }
        }

        void DlgOeko_Load(object sender, EventArgs e)
        {
            pb_OK.Click += new EventHandler(pb_OK_Click);
            pb_Solaranlage.Click += new EventHandler(pb_Solaranlage_Click);

            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;

            SetToolTips();

            // DisplayMember and ValueMember name properties of the OekoPunkte items, so
            // SelectedValue takes and returns the item Id that is stored in Heizwaermebedarf.
            cboGrundpunkte.DataSource = FoerderVorlage_1.OekoPunkte;
            cboGrundpunkte.DisplayMember = "Bezeichnung";
            cboGrundpunkte.ValueMember = "Id";
            cboGrundpunkte.SelectedValue = FoerderVorlage_1.Heizwaermebedarf;

            tbSolaranlage.Value = FoerderVorlage_1.Solaranlage;

            chkBiomasse.Checked = FoerderVorlage_1.Biomasseheizung;
            chkBrennwertgeraet.Checked = FoerderVorlage_1.Brennwertgeraet;
            chkHolzbauweise.Checked = FoerderVorlage_1.Holzbauweise;
            chkProjektbegleitung.Checked = FoerderVorlage_1.Passivhaus;
            chkWohnraumlueftung.Checked = FoerderVorlage_1.Wohnraumlueftung;
            chkWaermepumpe.Checked = FoerderVorlage_1.Waermepumpe;
            chkRegenwasser.Checked = FoerderVorlage_1.Regenwassernutzungsanlage;

            // Handlers are attached only after every control holds its stored value, so filling
            // the controls does not run Calculate once per assignment; the single call below then
            // sets the labels.
            tbSolaranlage.TextChanged += new EventHandler(tbSolaranlage_TextChanged);
            chkBiomasse.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkBrennwertgeraet.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkHolzbauweise.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkProjektbegleitung.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkRegenwasser.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkWaermepumpe.CheckedChanged += new EventHandler(chk_CheckedChanged);
            chkWohnraumlueftung.CheckedChanged += new EventHandler(chk_CheckedChanged);
            cboGrundpunkte.SelectedIndexChanged += new EventHandler(cboGrundpunkte_SelectedIndexChanged);

            Calculate();
        }

        private void SetToolTips()
        {
            tt.SetToolTip(cboGrundpunkte, "Höhe der Grundpunkte");
            tt.SetToolTip(chkProjektbegleitung, "Passivhaus mit Projektbegleitung");
            tt.SetToolTip(chkBiomasse, "Biomasseheizung als alleiniges Heizsystem");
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
            // Points are the selected base points plus the points of each checked option;
            // Projektbegleitung adds no points, only a flat 2000 to the subsidy.
            decimal punkte = 0.0m;
            decimal zusatzfoerderung = 0.0m;

            Bll.Stichtage.EnergieGrundpunkt oekoPunkt = null;
            // Needs an item selected in cboGrundpunkte; with none, oekoPunkt is null and the next
            // line throws.
            oekoPunkt = cboGrundpunkte.SelectedItem as Bll.Stichtage.EnergieGrundpunkt;
            punkte += oekoPunkt.Punkte;
            if (chkBiomasse.Checked)
            {
                // Biomass points come from BiomasseItem, while the other options are looked up in
                // EnergieItemCollection by their Id_ properties.
                punkte += FoerderVorlage_1.BiomasseItem.Punkte;
            }
            if (chkBrennwertgeraet.Checked)
            {
                punkte += FoerderVorlage_1.EnergieItemCollection[FoerderVorlage_1.Id_Brennwertgeraet].Punkte;
            }
            if (chkHolzbauweise.Checked)
            {
                punkte += FoerderVorlage_1.EnergieItemCollection[FoerderVorlage_1.Id_Holzbauweise].Punkte;
            }
            if (chkRegenwasser.Checked)
            {
                punkte += FoerderVorlage_1.EnergieItemCollection[FoerderVorlage_1.Id_Regenwassernutzung].Punkte;
            }
            if (chkWaermepumpe.Checked)
            {
                punkte += FoerderVorlage_1.EnergieItemCollection[FoerderVorlage_1.Id_Waermepumpe].Punkte;
            }
            if (chkWohnraumlueftung.Checked)
            {
                punkte += FoerderVorlage_1.EnergieItemCollection[FoerderVorlage_1.Id_Wohnraumlueftung].Punkte;
            }

            if (chkProjektbegleitung.Checked)
            {
                zusatzfoerderung += 2000.0m;
            }
            zusatzfoerderung += tbSolaranlage.Value;
            // Each point is worth 8 per unit of förderbare Nutzfläche: 3 points on 100 give 2400,
            // and with Projektbegleitung (2000) and a solar amount of 500 the total is 4900.
            zusatzfoerderung += punkte * 8 * FoerderVorlage_1.FoerderbareNutzflaeche;

            lbPunkte.Text = string.Format("Summe Punkte: {0}", Format.Betrag(punkte, 2));
            lbSummeFoerderung.Text = string.Format("Summe Zusatzförderung: {0}", Format.Betrag(zusatzfoerderung, 2));
            // Set after the labels, so the properties match what the dialog last displayed.
            PunkteSumme = punkte;
            FoerderSumme = zusatzfoerderung;
        }

        private void pb_OK_Click(object sender, EventArgs e)
        {
            // chkProjektbegleitung is saved as Passivhaus; the (int) cast below needs a selected
            // base-points item whose Id is an int.
            FoerderVorlage_1.Solaranlage = tbSolaranlage.Value;
            FoerderVorlage_1.Heizwaermebedarf = (int)cboGrundpunkte.SelectedValue;
            FoerderVorlage_1.Biomasseheizung = chkBiomasse.Checked;
            FoerderVorlage_1.Brennwertgeraet = chkBrennwertgeraet.Checked;
            FoerderVorlage_1.Holzbauweise = chkHolzbauweise.Checked;
            FoerderVorlage_1.Passivhaus = chkProjektbegleitung.Checked;
            FoerderVorlage_1.Regenwassernutzungsanlage = chkRegenwasser.Checked;
            FoerderVorlage_1.Waermepumpe = chkWaermepumpe.Checked;
            FoerderVorlage_1.Wohnraumlueftung = chkWohnraumlueftung.Checked;
            // Setting DialogResult closes a dialog shown with ShowDialog; leaving the dialog any
            // other way skips this method, so the template keeps its earlier values.
            this.DialogResult = DialogResult.OK;
        }

        void cboGrundpunkte_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        void chk_CheckedChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void pb_Solaranlage_Click(object sender, EventArgs e)
        {
            // Fills in the template's SolaranlageBetrag; Calculate reruns only if this changes the
            // box's text.
            tbSolaranlage.Value = FoerderVorlage_1.SolaranlageBetrag;
        }

        private void tbSolaranlage_TextChanged(object sender, EventArgs e)
        {
            // Recalculates from the box's current Value without writing it to the template; that
            // happens only on OK.
            Calculate();
        }

    }
}
