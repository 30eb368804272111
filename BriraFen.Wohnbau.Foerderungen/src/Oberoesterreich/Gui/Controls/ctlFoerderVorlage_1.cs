/*
 * Shows a housing subsidy template in a form, copies its values into the controls and writes every
 * user edit straight back into it. OnViewerLoad binds the energy-surcharge combo box and attaches
 * the change handlers. OnViewerActivate pushes the template's values into the controls. Each
 * handler updates the template and then calls FillControls to refresh the derived monthly rate and
 * the accessible-construction amount. OnViewerDeactivate refreshes, validates the template and
 * reports the result, and a subclass reuses all of this, only adding a warning text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage, IViewer
    {
        #region Felder
        /// <summary>
        /// Must be set from outside before OnViewerLoad runs, because every method reads it through
        /// Vorlage.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();

        #endregion //Felder

        #region Properties
        public ctlFoerderVorlage_1()
            : base()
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
        /// Yields null when FoerderVorlage holds any other type, and every member that uses Vorlage
        /// then throws a NullReferenceException.
        /// </summary>
        private FoerderVorlage_1 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_1;
            }
        }

        public IViewer Context
        {
            get
            {
                return null;
            }
        }
        #endregion //Properties


        public virtual bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            this.cboEnergiezuschlag.DataSource = Vorlage.EnergieCollection.List;
            this.cboEnergiezuschlag.DisplayMember = "Bezeichnung";
            this.cboEnergiezuschlag.ValueMember = "Id";
            // The handlers are attached only after DataSource is set, so selection changes raised
            // by the binding itself never write into the template. A second call would attach each
            // handler again and run it twice per change.
            this.cboEnergiezuschlag.SelectedIndexChanged += new EventHandler(this.cboEnergiezuschlag_SelectedIndexChanged);
            this.chkBarrierefrei.CheckedChanged += new EventHandler(this.chkBarrierefrei_CheckedChanged);
            this.tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);
            pb_Darlehen.Click += new EventHandler(this.pb_Darlehen_Click);
            SetToolTip();
            return true;
        }
        void SetToolTip()
        {
            this.tt.SetToolTip (this.cboEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip (this.tbDarlehen, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbKinderzuschlag, "Kinderzuschlag");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbSockelbetrag, "Höhe des Sockelbetrages");
            this.tt.SetToolTip(this.tbbarrierefrei, "barrierefreie Errichtung");
        }
        /// <summary>
        /// FillControls runs before Validate so the displayed rate matches the last edits; the
        /// returned value is whatever IsValid reports after validation.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool b = true;
            this.FillControls();
            Vorlage.Validate();
            b = Vorlage.IsValid;
            return b;
        }

        public bool OnViewerActivate()
        {
            // Assigning control values here can raise the handlers attached in OnViewerLoad, which
            // store the same values back in the template and refresh the derived fields.
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
            this.cboEnergiezuschlag.SelectedValue = Vorlage.EnergieZuschlag;
            this.tbKinderzuschlag.Value = Vorlage.GetKinderFoerderung();
            this.tbSockelbetrag.Value = Vorlage.Sockelbetrag;
            // FillControls below replaces this with 0.0 whenever BarriereFrei is false.
            this.tbbarrierefrei.Value = Vorlage.BarriereFreiBetrag;
            this.chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            this.FillControls();
            return true;
        }


        /// <summary>
        /// The rate is always recomputed from the template. The accessible amount is shown only
        /// while BarriereFrei is set, otherwise 0.0.
        /// </summary>
        private void FillControls()
        {
            this.tbRate.Value = Vorlage.GetMonatlicheRate();
            if (Vorlage.BarriereFrei)
                this.tbbarrierefrei.Value = Vorlage.BarriereFreiBetrag;
            else
                this.tbbarrierefrei.Value = 0.0m;
        }
        private void cboEnergiezuschlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while nothing is selected, for example with an empty list. The
            // unboxing cast below also requires every Id to be a boxed int.
            if (cboEnergiezuschlag.SelectedValue == null) return;
            this.Vorlage.EnergieZuschlag = (int) cboEnergiezuschlag.SelectedValue ;
            FillControls();
        }

        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
            FillControls();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value ;
            FillControls();
        }

        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // Replaces the typed loan amount with the one the template computes. If this changes
            // the text, tbDarlehen_TextChanged stores it back into the template.
            this.tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            FillControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is created by this control, so it is released here before the base
                // control disposes the rest.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Inherits all loading, binding and event handling and only adds a fixed warning text.
    /// </summary>
    public class ctlFoerderVorlage_10 : ctlFoerderVorlage_1
    {
        public ctlFoerderVorlage_10()
            : base()
        {
        }
        private FoerderVorlage_10 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_10;
            }
        }
        public override bool OnViewerLoad()
        {
            // Base loading runs first, so bindings and handlers are in place before the label is
            // set.
            base.OnViewerLoad();
            lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";
            return true;
        }

    }
}
