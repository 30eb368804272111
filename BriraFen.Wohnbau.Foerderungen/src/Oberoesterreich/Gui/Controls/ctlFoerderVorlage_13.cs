/*
 * Edits a subsidy template of type FoerderVorlage_13 through the same load, activate, edit and
 * deactivate cycle as the other template controls, plus a field for the number of children after
 * approval. OnViewerLoad binds the energy-surcharge combo box, sets a warning and attaches the
 * handlers. OnViewerActivate copies the template into the controls. Each handler writes one value
 * back into the template, and all except the children handler then call FillControls to refresh
 * the monthly rate and the accessible amount. OnViewerDeactivate refreshes, validates and returns
 * the template's IsValid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using Gui = BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_13 : ctlFoerderVorlage_13_vo, IViewerVorlage, IViewer
    {

        public ctlFoerderVorlage_13()
        {
        }

        #region IViewer-Member

        /// <summary>
        /// Must hold a FoerderVorlage_13 before OnViewerLoad runs; every method reaches it through
        /// Vorlage.
        /// </summary>
        private object foerderVorlage;
        
        public object FoerderVorlage 
        {
            get { return this.foerderVorlage; }  
            set { this.foerderVorlage = value; }
        }


        /// <summary>
        /// Null for any other type held in FoerderVorlage, after which every member that uses it
        /// throws.
        /// </summary>
        private FoerderVorlage_13 Vorlage
        {
            get{ return FoerderVorlage as FoerderVorlage_13;}
        }
 
        public IViewer Context
        {
            get{ return null; }
        }

        public virtual bool OnViewerLoad()
        {
            this.picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap ( "BriraFen.Wohnbau.Resourcen.Images", "money");
            this.cboEnergiezuschlag.DataSource = this.Vorlage.EnergieCollection.List ;
            this.cboEnergiezuschlag.DisplayMember = "Bezeichnung";
            this.cboEnergiezuschlag.ValueMember = "Id";
            this.lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";
            
            // Handlers are attached after DataSource is set, so the binding's own selection change
            // does not write into the template. Calling this method twice would attach each
            // handler twice.
            this.cboEnergiezuschlag.SelectedIndexChanged += new EventHandler(cboEnergiezuschlag_SelectedIndexChanged);
            this.chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            this.tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            this.pb_Darlehen.Click += new EventHandler(pb_Darlehen_Click);
            this.tbKindNachZusicherung.TextChanged += new EventHandler(tbKindNachZusicherung_TextChanged);

            SetToolTip();
            return true;
        }

        /// <summary>
        /// All tooltips share the single tt instance that Dispose releases.
        /// </summary>
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.chkBarrierefrei, "barrierefreie Errichtung");
            this.tt.SetToolTip(this.pb_Darlehen, "Berechnet die Höhe des Darlehens");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbKinderzuschlag, "Kinderzuschlag");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbSockelbetrag, "Höhe des Sockelbetrages");
            this.tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
            this.tt.SetToolTip(this.tbbarrierefrei, "barrierefreie Errichtung");
            this.tt.SetToolTip(this.tbKindNachZusicherung , "Anzahl Kinder nach Zusicherung der Förderung");
        }
        /// <summary>
        /// Although it is declared after SetToolTip, this initializer runs when the control is
        /// constructed, so tt exists before OnViewerLoad calls SetToolTip.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// The values are refreshed before validating, so IsValid is judged on the current edits.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool result = true;

            FillControls();
            this.Vorlage.Validate();
            result = this.Vorlage.IsValid;
            

            return result;
        }

        public bool OnViewerActivate()
        {
            // Assigning these values can raise the attached handlers, which write the same values
            // back into the template and refresh the derived fields.
            this.tbDarlehen.Value = this.Vorlage.Darlehensbetrag;
            this.cboEnergiezuschlag.SelectedValue = this.Vorlage.EnergieZuschlag;
            this.tbKinderzuschlag.Value  = this.Vorlage.GetKinderFoerderung ();
            this.tbSockelbetrag.Value = this.Vorlage.Sockelbetrag ;
            this.tbbarrierefrei.Value = this.Vorlage.BarriereFreiBetrag;
            this.chkBarrierefrei.Checked = this.Vorlage.BarriereFrei;
            // The children sum field is only filled by tbKindNachZusicherung_TextChanged, so it
            // updates here only if this assignment raises that event.
            this.tbKindNachZusicherung.Value = this.Vorlage.KinderNachZusicherung;

            FillControls();

            return true;
        }

        #endregion

        /// <summary>
        /// Recomputes the monthly rate from the template. It shows the accessible amount only while
        /// BarriereFrei is true, otherwise 0.0.
        /// </summary>
        private void FillControls()
        {
            this.tbRate.Value = this.Vorlage.GetMonatlicheRate();

            if(this.Vorlage.BarriereFrei)
            {
                this.tbbarrierefrei.Value = this.Vorlage.BarriereFreiBetrag;
            }
            else
            {
                this.tbbarrierefrei.Value = 0.0M;
            }
        }

        #region Control-Events
        private void cboEnergiezuschlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while nothing is selected, for example with an empty list. The
            // cast requires each Id to be a boxed int.
            if (this.cboEnergiezuschlag.SelectedValue == null) return;
            this.Vorlage.EnergieZuschlag = (int)this.cboEnergiezuschlag.SelectedValue;
            FillControls();
        }

        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
            FillControls();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
            FillControls();
        }

        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // Replaces the loan with the template's computed amount; a resulting TextChanged
            // writes it back into the template.
            this.tbDarlehen.Value = this.Vorlage.GetFoerderhoehe();
            FillControls();
        }

        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            // Stores the count and shows the count times 10000; for example, 3 children give
            // 30000. FillControls is not called, so the monthly rate shown stays as it was.
            this.Vorlage.KinderNachZusicherung = (int)this.tbKindNachZusicherung.Value;
            this.tbSummeKinderNachZusicherung.Value = this.Vorlage.KinderNachZusicherung * 10000;
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip belongs to this control and is released before the base disposes the
                // designer controls.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
