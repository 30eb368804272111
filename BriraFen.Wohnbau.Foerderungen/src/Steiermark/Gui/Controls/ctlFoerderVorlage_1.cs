/*
 * Lets the user configure a FoerderVorlage_1: energy class, household type, several yes/no
 * criteria, number of parents, rate, and whether a direct loan replaces the annuity subsidy. Every
 * control handler writes its value into Vorlage and calls Calculate, which refreshes the loan,
 * monthly subsidy and monthly burden boxes from Vorlage. OnViewerLoad binds the lists and attaches
 * the handlers once, OnViewerActivate copies Vorlage's state into the controls, and
 * OnViewerDeactivate only validates. The choice between annuity subsidy and direct loan is open
 * only for household type 2; any other type forces the annuity subsidy.
 */
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds the template assigned by the host. Vorlage reads it as FoerderVorlage_1 and is
        /// null for any other type.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();
        public ctlFoerderVorlage_1(){}

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        public FoerderVorlage_1 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_1;
            }
        }
        public bool OnViewerLoad()
        {
            this.cboEnergie.DataSource = Vorlage.EnergieHaus;
            this.cboEnergie.DisplayMember = "Text";
            this.cboEnergie.ValueMember = "Tag";
            // Initial selections are made before the handlers are attached further down, so
            // binding does not write back into Vorlage or trigger Calculate.
            this.cboEnergie.SelectedValue = Vorlage.CurrentEnergie;

            this.cboHaushalt.DataSource = Vorlage.Haushalt;
            this.cboHaushalt.DisplayMember = "Bezeichnung";
            this.cboHaushalt.ValueMember = "Id";
            this.cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;

            this.picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");


            // Runs after cboHaushalt is bound, since the household tooltip reads the selected
            // index.
            SetToolTip();

            cboEnergie.SelectedIndexChanged += new EventHandler(cboEnergie_SelectedIndexChanged);
            cboHaushalt.SelectedIndexChanged += new EventHandler(cboHaushalt_SelectedIndexChanged);
            chkAkternativeEnergie.CheckedChanged += new EventHandler(chkAkternativeEnergie_CheckedChanged);
            chkBerggemeinde.CheckedChanged += new EventHandler(chkBerggemeinde_CheckedChanged);
            chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
            chkGruppenbauweise.CheckedChanged += new EventHandler(chkGruppenbauweise_CheckedChanged);
            chkSchutzzone.CheckedChanged += new EventHandler(chkSchutzzone_CheckedChanged);
            tbAnzahlElternteile.TextChanged += new EventHandler(tbAnzahlElternteile_TextChanged);
            tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
            rbAnnuitaet.CheckedChanged += new EventHandler(rbAnnuitaet_CheckedChanged);
            rbDirektdarlehen.CheckedChanged += new EventHandler(rbDirektdarlehen_CheckedChanged);
            return true;
        }

        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboEnergie, "Niedrigenergiehaus");
            this.tt.SetToolTip(this.chkAkternativeEnergie, "Alternative Energie");
            this.tt.SetToolTip(this.chkBerggemeinde, "Berggemeinde");
            this.tt.SetToolTip(this.chkFernwaerme, "Fernwärme");
            this.tt.SetToolTip(this.chkGruppenbauweise, "Gruppenbauweise");
            this.tt.SetToolTip(this.chkSchutzzone, "Schutzzone");
            this.tt.SetToolTip(this.rbAnnuitaet, "Annuitätenzuschuss");
            this.tt.SetToolTip(this.rbDirektdarlehen, "Direktdarlehen");
            SetToolTipHaushalt();
        }

        private void SetToolTipHaushalt()
        {
            FoerderVorlage_1.HaushaltsTyp haushalt = null;
            // Needs a selected entry: SelectedIndex indexes Vorlage.Haushalt directly, and an
            // index of -1 would throw.
            haushalt = Vorlage.Haushalt[this.cboHaushalt.SelectedIndex] as FoerderVorlage_1.HaushaltsTyp;
            this.tt.SetToolTip(this.cboHaushalt, haushalt.Beschreibung);
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            this.cboEnergie.SelectedValue = Vorlage.CurrentEnergie;
            this.cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;
            chkAkternativeEnergie.Checked = Vorlage.AlternativeEnergie;
            chkBerggemeinde.Checked = Vorlage.Berggemeinde;
            chkFernwaerme.Checked = Vorlage.Fernwaerme;
            chkGruppenbauweise.Checked = Vorlage.Gruppenwohnbau;
            chkSchutzzone.Checked = Vorlage.Schutzzone;
            tbAnzahlElternteile.Value = Vorlage.AnzahlElternTeil;
            // The two radio buttons are set as opposites. Setting them may fire their handlers,
            // which write the same HasDirektdarlehen value back.
            rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
            rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
            tbRate.Value = Vorlage.Rate;
            tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
            tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
            // Removing before adding keeps exactly one Click handler even though OnViewerActivate
            // runs on every activation. A plain += would add another pbRate_Click call per
            // activation.
            this.pbRate.Click -= new EventHandler(pbRate_Click);
            this.pbRate.Click += new EventHandler(pbRate_Click);
            
            // Applies the same household rule as cboHaushalt_SelectedIndexChanged to the state
            // loaded from Vorlage.
            if (Vorlage.CurrentHaushaltsTyp == 2)
            {
                this.panelFoerderArt.Enabled = true;
            }
            else
            {
                this.panelFoerderArt.Enabled = false;
            }
            
            // Calculate overwrites the subsidy and burden set above, applying the direct-loan
            // rule.
            Calculate();
            return true;
        }

        private void Calculate()
        {
            tbDarlehen.Value = Vorlage.GetDarlehen();
            // With a direct loan there is no monthly subsidy and the burden equals the entered
            // rate. For example, rate 450 shows subsidy 0 and burden 450.
            if(rbDirektdarlehen.Checked)
            {
                tbmtlZuschuss.Value = 0.0M;
                tbmtlBelastung.Value = tbRate.Value;
            }else
            {
                tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
                tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
            }
        }

        private void cboEnergie_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentEnergie = (int)cboEnergie.SelectedValue;
            Calculate();
        }

        private void cboHaushalt_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentHaushaltsTyp = (int)cboHaushalt.SelectedValue;
            if (Vorlage.CurrentHaushaltsTyp == 2)
            {
                this.rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
                this.rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
                this.panelFoerderArt.Enabled = true;
            }
            else
            {
                // Any household type other than 2 forces the annuity subsidy both in the controls
                // and in Vorlage, so a direct loan chosen earlier is dropped.
                this.rbAnnuitaet.Checked = true;
                this.rbDirektdarlehen.Checked = false;
                Vorlage.HasDirektdarlehen = false;
                this.panelFoerderArt.Enabled = false;
            }
            SetToolTipHaushalt();
            Calculate();
        }

        private void tbAnzahlElternteile_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AnzahlElternTeil = (int)tbAnzahlElternteile.Value;
            Calculate();
        }

        private void chkAkternativeEnergie_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.AlternativeEnergie = chkAkternativeEnergie.Checked;
            Calculate();
        }

        private void chkBerggemeinde_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Berggemeinde = chkBerggemeinde.Checked;
            Calculate();
        }

        private void chkGruppenbauweise_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Gruppenwohnbau = chkGruppenbauweise.Checked;
            Calculate();
        }

        private void chkSchutzzone_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Schutzzone = chkSchutzzone.Checked;
            Calculate();
        }

        private void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Fernwaerme = chkFernwaerme.Checked;
            Calculate();
        }

        private void rbAnnuitaet_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the radio pair fires both handlers. Each derives the same
            // HasDirektdarlehen value, so the result is consistent whichever runs first, and
            // Calculate runs twice.
            Vorlage.HasDirektdarlehen = !rbAnnuitaet.Checked;
            Calculate();
        }

        private void rbDirektdarlehen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasDirektdarlehen = rbDirektdarlehen.Checked;
            Calculate();
        }

        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Rate = tbRate.Value;
            Calculate();
        }

        private void pbRate_Click(object sender, EventArgs e)
        {
            // Replaces the entered rate with the one Vorlage computes. Setting tbRate may also
            // fire tbRate_TextChanged, which stores the rate in Vorlage.
            tbRate.Value = Vorlage.GetRate();
            Calculate();
        }
    }
}
