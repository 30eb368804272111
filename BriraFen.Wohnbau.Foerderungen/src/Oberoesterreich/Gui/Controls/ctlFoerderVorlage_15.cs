/*
 * Edits a subsidy template of type FoerderVorlage_15, adding underground-garage and single-garage
 * options to the usual loan, energy surcharge, accessible construction and children fields.
 * OnViewerLoad binds the energy-surcharge combo box and attaches the handlers. OnViewerActivate
 * copies the template into the controls and also fills the children sum directly. Each handler
 * writes its value back, and all but the children handler call FillControls, which recomputes the
 * monthly rate, the accessible amount and the garage amount. The two garage checkboxes are kept
 * mutually exclusive by their handlers, and OnViewerDeactivate returns true without validating.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_15 : ctlFoerderVorlage_15_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Created with the control and released in Dispose.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_15()
            : base()
        {
        }

        private object foerderVorlage;

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Null for any type other than FoerderVorlage_15, and every member that uses it then
        /// throws.
        /// </summary>
        private FoerderVorlage_15 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_15; }
        }

        #region IViewer Members

        public IViewer Context
        {
            get
            {
                return null;
            }
        }

        public virtual bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            this.cboEnergiezuschlag.DataSource = this.Vorlage.EnergieCollection.List;
            this.cboEnergiezuschlag.DisplayMember = "Bezeichnung";
            this.cboEnergiezuschlag.ValueMember = "Id";

            this.lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";

            // Handlers are attached after DataSource is set, so the binding's own selection change
            // does not reach the template. Calling this method again would attach each handler
            // twice.
            this.cboEnergiezuschlag.SelectedIndexChanged += new EventHandler(this.cboEnergiezuschlag_SelectedIndexChanged);
            this.chkTiefgarage.CheckedChanged += new EventHandler(this.chkTiefgarage_CheckedChanged);
            this.chkEinzelgarage.CheckedChanged += new EventHandler(this.chkEinzelgarage_CheckedChanged);
            this.chkBarrierefrei.CheckedChanged += new EventHandler(this.chkBarrierefrei_CheckedChanged);
            this.tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);
            this.pbDarlehen.Click += new EventHandler(this.pbDarlehen_Click);
            this.tbKindNachZusicherung.TextChanged += new EventHandler(this.tbKindNachZusicherung_TextChanged);

            this.SetToolTip();

            return true;
        }

        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.chkBarrierefrei, "Barrierefreie Errichtung");
            this.tt.SetToolTip(this.chkEinzelgarage, "Einzelgarage");
            this.tt.SetToolTip(this.chkTiefgarage, "Tiefgarage");
            this.tt.SetToolTip(this.tbbarrierefrei, "Förderung für Barrierefreiheit");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbGarage, "Förderung für Garage");            
            this.tt.SetToolTip(this.tbKindNachZusicherung, "Anzahl der Kinder nach der Zusicherung");
            this.tt.SetToolTip(this.tbKinderzuschlag, "Kinderzuschlag");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbSockelbetrag, "Höhe des Sockelbetrages");
            this.tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        public bool OnViewerActivate()
        {
            this.cboEnergiezuschlag.SelectedValue = this.Vorlage.EnergieZuschlag;
            this.tbKinderzuschlag.Value = this.Vorlage.GetKinderFoerderung();
            this.tbSockelbetrag.Value = this.Vorlage.Sockelbetrag;
            this.chkBarrierefrei.Checked = this.Vorlage.BarriereFrei;
            this.tbDarlehen.Value = this.Vorlage.Darlehensbetrag;
            // Tiefgarage is set before Einzelgarage. If the template has both flags true, checking
            // Einzelgarage unchecks Tiefgarage through the handlers and writes Tiefgarage false
            // back into the template.
            this.chkTiefgarage.Checked = this.Vorlage.Tiefgarage;
            this.chkEinzelgarage.Checked = this.Vorlage.Einzelgarage;
            this.tbKindNachZusicherung.Value = this.Vorlage.KinderNachZusicherung;
            // Filled directly as the count times 10000, so the sum is shown even if the assignment
            // above raises no TextChanged; for example, 2 children give 20000.
            this.tbSummeKinderNachZusicherung.Value = this.Vorlage.KinderNachZusicherung * 10000;

            this.FillControls();

            return true;
        }



        #endregion

        /// <summary>
        /// Recomputes all derived fields from the template state. It is called after every handled
        /// edit except the children count.
        /// </summary>
        private void FillControls()
        {
            this.tbRate.Value = this.Vorlage.GetMonatlicheRate();
            if (this.Vorlage.BarriereFrei)
            {
                this.tbbarrierefrei.Value = this.Vorlage.BarriereFreiBetrag;
            }
            else
            {
                this.tbbarrierefrei.Value = 0.0M;
            }
            // Tiefgarage takes precedence over Einzelgarage, and with neither set the garage
            // amount is 0.0.
            if (this.Vorlage.Tiefgarage)
            {
                this.tbGarage.Value = this.Vorlage.TiefgarageWert;
            }
            else if (this.Vorlage.Einzelgarage)
            {
                this.tbGarage.Value = this.Vorlage.EinzelgarageWert;
            }
            else
            {
                this.tbGarage.Value = 0.0M;
            }
        }

        #region Events

        private void cboEnergiezuschlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null while nothing is selected. The unboxing cast needs each Id to be a boxed int.
            if (this.cboEnergiezuschlag.SelectedValue == null) return;
            this.Vorlage.EnergieZuschlag = (int)this.cboEnergiezuschlag.SelectedValue;
            this.FillControls();
        }

        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
            this.FillControls();

        }

        private void chkEinzelgarage_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box while Tiefgarage is checked unchecks Tiefgarage first. That raises
            // chkTiefgarage_CheckedChanged, which stores Tiefgarage false and refreshes while the
            // template's Einzelgarage is still the old value. This handler then stores
            // Einzelgarage true and refreshes again, so tbGarage ends at EinzelgarageWert.
            if (this.chkEinzelgarage.Checked && this.chkTiefgarage.Checked)
            {
                this.chkTiefgarage.Checked = false;
            }
            this.Vorlage.Einzelgarage = this.chkEinzelgarage.Checked;
            this.FillControls();
        }

        private void chkTiefgarage_CheckedChanged(object sender, EventArgs e)
        {
            // The mirror of the Einzelgarage handler: the nested handler clears Einzelgarage in
            // the template first, then this one stores Tiefgarage and tbGarage ends at
            // TiefgarageWert.
            if (this.chkTiefgarage.Checked && this.chkEinzelgarage.Checked)
            {
                this.chkEinzelgarage.Checked = false;
            }
            this.Vorlage.Tiefgarage = this.chkTiefgarage.Checked;
            this.FillControls();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
            this.FillControls();
        }

        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            // Puts the template's computed loan into the box; the resulting TextChanged stores it
            // back and refreshes.
            this.tbDarlehen.Value = this.Vorlage.GetFoerderhoehe();
            this.FillControls();
        }

        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            // Stores the count without calling FillControls, so the monthly rate is not recomputed
            // on this edit.
            this.Vorlage.KinderNachZusicherung = (int)this.tbKindNachZusicherung.Value;

            this.tbSummeKinderNachZusicherung.Value = this.Vorlage.KinderNachZusicherung * 10000;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the control's own tooltip before the base disposes the designer
                // controls.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
