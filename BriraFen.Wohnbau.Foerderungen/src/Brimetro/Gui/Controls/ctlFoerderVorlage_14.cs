/*
 * Edits a renovation template, FoerderVorlage_14: renovation costs, energy certificate, children's
 * income and a funding level chosen from the template's Foerderhoehe list. Each edit is written
 * into the template at once. SetControls then shows either a loan with term, interest and monthly
 * rate or a one-off grant, as GetsDarlehen decides. OnViewerLoad binds the level list and attaches
 * the handlers; OnViewerActivate fills the inputs from the template. Deactivation writes nothing
 * and only reports whether the template is valid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderVorlage_14 : BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_14_vo , IViewerVorlage
    {
        private Object foerderVorlage = null;
        private ToolTip tt = new ToolTip();
        public ctlFoerderVorlage_14()
            : base()
        {
            Disposed += delegate { tt.Dispose(); };
        }
        #region IViewerVorlage Members

        public Object FoerderVorlage
        {
            get
            {
                return this.foerderVorlage;
            }
            set
            {
                this.foerderVorlage = value;
            }
        }

        public IViewer Context
        {
            get { return this; }
        }
        
        #endregion
        #region nun private Helper fuer die locgische Bindung
        FoerderVorlage_14 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_14; }
        }
        #endregion
        #region IViewer Member 

        public virtual bool OnViewerLoad()
        {

            // With Id as ValueMember, SelectedValue is the SanierungsItem Id that
            // CurrentFoerderstufe is matched against.
            cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
            cboFoerderstufe.DisplayMember = "Foerderstufe";
            cboFoerderstufe.ValueMember = "Id";

            // The picture is loaded from the named image resource set.
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
            chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);
            cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedIndexChanged);
            tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);
            SetToolTips();
            return true;
        }
        private void SetToolTips()
        {
            tt.SetToolTip(tbanerkannteKosten, "Anerkannte Sanierungskosten");
            tt.SetToolTip(tbDarlehen, "Höhe der Förderung, entweder Darlehen oder Einmalzuschuss");
            tt.SetToolTip(tbEinkommenKinderangerechnet, "angerechnetes Einkommen der Kinder");
            tt.SetToolTip(tbEnergieausweis, "Energieausweis vorhanden?");
            tt.SetToolTip(tbGehaltKinder, "monatliches Einkommen der Kinder");
            tt.SetToolTip(tbLaufzeit, "Laufzeit in Jahren");
            tt.SetToolTip(tbNutzflaeche, "angegebene Nutzfläche");
            tt.SetToolTip(tbNutzflaecheFoerderbar, "förderbare Nutzfläche");
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbSanierungskosten, "Höhe der Sanierungskosten");
            tt.SetToolTip(tbZinssatz, "Zinssatz in %");
            tt.SetToolTip(chkEnergieausweis, "Energieausweis vorhanden?");
            tt.SetToolTip(cboFoerderstufe, "aktuelle Förderstufe");
        }

        public bool OnViewerDeactivate()
        {
            // Values were already written by the handlers, so only the template's validity is
            // returned.
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {

            tbNutzflaeche.Value = Vorlage.Nutzflaeche;
            tbNutzflaecheFoerderbar.Value = Vorlage.FoerderbareNutzflaeche;
            tbSanierungskosten.Value = Vorlage.Sanierungskosten;
            tbanerkannteKosten.Value = Vorlage.AnerkannteSanierungskosten;
            chkEnergieausweis.Checked = Vorlage.Energieausweis;
            tbGehaltKinder.Value = Vorlage.GehaltKinder;
            // The certificate amount is filled only when the box is checked; otherwise the field
            // keeps its current value.
            if (chkEnergieausweis.Checked)
            {
                tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
            }
            // Selects the stored level by its Id.
            cboFoerderstufe.SelectedValue = Vorlage.CurrentFoerderstufe;
            
            SetControls();
        
            return true;
        }
        private void SetControls()
        {
            // A loan shows term, interest and rate; a one-off grant hides that panel and shows
            // only the amount.
            if (Vorlage.GetsDarlehen)
            {
                lbDarlehen.Text = "Darlehen";
                this.tbDarlehen.Value = Vorlage.GetDarlehen();
                panelDarlehensdaten.Visible = true;
                tbLaufzeit.Value = Vorlage.Laufzeit;
                tbZinssatz.Value = Vorlage.Zinssatz;
                tbRate.Value = Vorlage.GetRate();
            }
            else
            {
                lbDarlehen.Text = "Einmalzuschuss";
                this.tbDarlehen.Value = Vorlage.GetZuschuss();
                panelDarlehensdaten.Visible = false;
            }
        }
        #region EventHandler
        private void tbSanierungskosten_TextChanged(Object sender, EventArgs e)
        {
            Vorlage.Sanierungskosten = tbSanierungskosten.Value;
            SetControls();
        }
        private void chkEnergieausweis_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.Energieausweis = chkEnergieausweis.Checked;
            // Shows the certificate amount when checked and 0 when not.
            if (Vorlage.Energieausweis)
            {
                tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
            }
            else
            {
                tbEnergieausweis.Value = 0.0M;
            }
        }
        private void cboFoerderstufe_SelectedIndexChanged(Object sender, EventArgs e)
        {
            SanierungsItem item = null;
            item = cboFoerderstufe.SelectedItem as SanierungsItem;
            // Selections that are not a SanierungsItem, including null, are ignored and leave the
            // template unchanged.
            if (item != null)
            {
                Vorlage.CurrentFoerderstufe = item.Id;
                SetControls();
            }
        }
        private void tbGehaltKinder_TextChanged(Object sender, EventArgs e)
        {
            Vorlage.GehaltKinder = tbGehaltKinder.Value;
            // Shows the counted half, e.g. 800 gives 400. SetControls runs before Validate, so the
            // amounts come from the new value before it is validated.
            tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2;
            SetControls();
            Vorlage.Validate();
        }
        #endregion
        #endregion
    }
}
