/*
 * Edits a subsidy template of type FoerderVorlage_2 on the same designer base as
 * ctlFoerderVorlage_1, with loan, energy surcharge, accessible construction, children surcharge
 * and base amount fields. OnViewerLoad binds the energy-surcharge combo box and attaches the
 * handlers. OnViewerActivate copies the template into the controls. Each handler writes its value
 * back and calls FillControls to refresh the monthly rate and the accessible amount. Unlike
 * ctlFoerderVorlage_1, OnViewerDeactivate runs no validation and always returns true.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using System;
    using System.Windows.Forms;

    public class ctlFoerderVorlage_2 : ctlFoerderVorlage_1_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Must hold a FoerderVorlage_2 before OnViewerLoad, because every method reads it through
        /// Vorlage.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_2()
        {
        }

        public object FoerderVorlage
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

        /// <summary>
        /// Null for any other type, after which every member that uses it throws.
        /// </summary>
        private FoerderVorlage_2 Vorlage
        {
            get
            {
                return (this.FoerderVorlage as FoerderVorlage_2);
            }
        }

        public IViewer Context
        {
            get
            {
                return null;
            }
        }

        public bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            this.cboEnergiezuschlag.DataSource = this.Vorlage.EnergieCollection.List;
            this.cboEnergiezuschlag.DisplayMember = "Bezeichnung";
            this.cboEnergiezuschlag.ValueMember = "Id";
            this.chkBarrierefrei.CheckedChanged += new EventHandler(this.chkBarrierefrei_CheckedChanged);
            this.tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);
            this.pb_Darlehen.Click += new EventHandler(this.pb_Darlehen_Click);
            // Attached last, still after DataSource, so the binding's own selection change does
            // not write into the template.
            this.cboEnergiezuschlag.SelectedIndexChanged += new EventHandler(this.cboEnergiezuschlag_SelectedIndexChanged);
            this.SetToolTip();
            return true;
        }

        /// <summary>
        /// The accessible-construction checkbox and amount get no tooltip in this control.
        /// </summary>
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbKinderzuschlag, "Kinderzuschlag");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbSockelbetrag, "Höhe des Sockelbetrages");
        }

        /// <summary>
        /// Always allows leaving the view, and the template is not validated.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        public bool OnViewerActivate()
        {
            this.tbDarlehen.Value = this.Vorlage.Darlehensbetrag;
            this.cboEnergiezuschlag.SelectedValue = this.Vorlage.EnergieZuschlag;
            this.tbKinderzuschlag.Value = this.Vorlage.GetKinderFoerderung();
            this.tbSockelbetrag.Value = this.Vorlage.Sockelbetrag;
            this.chkBarrierefrei.Checked = this.Vorlage.BarriereFrei;
            // FillControls below replaces this with zero when BarriereFrei is false.
            this.tbbarrierefrei.Value = this.Vorlage.BarriereFreiBetrag;
            this.FillControls();
            return true;
        }

        /// <summary>
        /// Recomputes the rate on every call. The accessible amount shows only while BarriereFrei
        /// is true, otherwise zero with one decimal place.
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
                this.tbbarrierefrei.Value = new decimal(0, 0, 0, false, 1);
            }
        }

        private void cboEnergiezuschlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null while nothing is selected. The unboxing cast needs each Id to be a boxed int.
            if (this.cboEnergiezuschlag.SelectedValue == null) return;
            this.Vorlage.EnergieZuschlag = (int) this.cboEnergiezuschlag.SelectedValue;
            this.FillControls();
        }

        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
            this.FillControls();
        }

        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // Replaces the loan with the template's computed amount; the resulting TextChanged
            // stores it back and refreshes.
            this.tbDarlehen.Value = this.Vorlage.GetFoerderhoehe();
            this.FillControls();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
            this.FillControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is owned by this control and released before the base disposes the
                // rest.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
