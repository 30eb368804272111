/*
 * Binds a loan-subsidy template (FoerderVorlage_3) to the controls inherited from the base panel
 * and keeps the two in step. The host sets FoerderVorlage, calls OnViewerLoad once to bind the
 * energy combo, attach handlers and set tooltips, then OnViewerActivate to copy the template's
 * stored choices into the controls. Each user change writes into the template and then calls
 * FillControls, which reads the monthly rate, the barrier-free amount and the garage amount back
 * from it. All state lives in the template; the panel only reads and writes it.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows;
#endregion

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    /// <summary>
    /// GUI für die FörderVorlage mit Darlehen- und Annuitätenzuschüssen
    /// </summary>
    public class ctlFoerderVorlage_3 : ctlFoerderVorlage_3_vo, IViewerVorlage, IViewer {

        #region Member

        /// <summary>
        /// Untyped holder set by the host before OnViewerLoad; the Vorlage property casts it to
        /// FoerderVorlage_3 and yields null for any other type, so every handler would then throw
        /// NullReferenceException.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// Created with the instance and released in Dispose below.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        #endregion

        #region construktor

        public ctlFoerderVorlage_3() {
            
        }

        #endregion

        #region Properties

        public  object  FoerderVorlage {
            get {
                return foerderVorlage;
            }
            set {
                foerderVorlage = value;
            }
           
        }

        private FoerderVorlage_3 Vorlage {
            get {
                return FoerderVorlage as FoerderVorlage_3;
            }
        }
       
        #endregion

        #region IViewerVorlage Members

        /// <summary>
        /// Always returns null.
        /// </summary>
        public IViewer Context {
            get { return null; }
        }

        #endregion

        #region IViewer Members

        /// <summary>
        /// Handlers are attached only after the combo is bound, so the selection made by binding
        /// writes nothing into the template. Each call attaches every handler again, so a second
        /// call would run each handler twice per change.
        /// </summary>
        public virtual  bool OnViewerLoad() {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            cboEnergiezuschlag.DataSource = Vorlage.EnergieCollection.List;
            cboEnergiezuschlag.DisplayMember = "Bezeichnung";
            cboEnergiezuschlag.ValueMember = "Id";
            cboEnergiezuschlag.SelectedIndexChanged += new EventHandler(cboEnergiezuschlag_SelectedIndexChanged);

            chkTiefgarage.CheckedChanged += new EventHandler(chkTiefgarage_CheckedChanged);
            chkEinzelgarage.CheckedChanged += new EventHandler(chkEinzelgarage_CheckedChanged);
            chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            // Fires on every text change, so the template's loan amount follows the box as it is
            // edited.
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            SetToolTip();
            return true;
        }

        private void SetToolTip() {
            tt.SetToolTip(cboEnergiezuschlag, "Höhe des Energiezuschlags");
            tt.SetToolTip(tbDarlehen, "Höhe der Förderung");
            tt.SetToolTip(tbKinderzuschlag, "Kinderzuschlag");
            tt.SetToolTip(tbRate, "monatliche Rate");
            tt.SetToolTip(tbSockelbetrag, "Höhe des Sockelbetrages");
            tt.SetToolTip(chkEinzelgarage, "Einzelgarage");
            tt.SetToolTip(chkTiefgarage, "Tiefgarage");
        }

        public bool OnViewerDeactivate() {
            return true;
        }

        /// <summary>
        /// Each assignment that changes a control fires its handler, which writes the same value
        /// back and calls FillControls; FillControls runs again at the end because an assignment
        /// that changes nothing fires no handler.
        /// </summary>
        public bool OnViewerActivate() {
            cboEnergiezuschlag.SelectedValue = Vorlage.EnergieZuschlag;
            // No handler is attached to these two boxes, so they only show the template's values
            // and edits in them never reach the template.
            tbKinderzuschlag.Value = Vorlage.GetKinderFoerderung();
            tbSockelbetrag.Value = Vorlage.Sockelbetrag;
            chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            tbDarlehen.Value = Vorlage.Darlehensbetrag;
            // The garage handlers clear one box when the other becomes checked and write false
            // into the template for the cleared one, so both can never stay checked after these
            // two lines.
            chkTiefgarage.Checked = Vorlage.Tiefgarage;
            chkEinzelgarage.Checked = Vorlage.Einzelgarage;
            FillControls();
            return true;
        }

        /// <summary>
        /// Reads every displayed result from the template, so callers write their input into the
        /// template first.
        /// </summary>
        private void FillControls() {
            tbRate.Value = Vorlage.GetMonatlicheRate();

            if (Vorlage.BarriereFrei)
                tbbarrierefrei.Value = Vorlage.BarriereFreiBetrag;
            else
                tbbarrierefrei.Value = 0.0m;

            // Tiefgarage takes precedence: with both flags true the box shows TiefgarageWert, and
            // with both false it shows 0.
            if (Vorlage.Tiefgarage)
                tbGarage.Value = Vorlage.TiefgarageWert;
            else if (Vorlage.Einzelgarage)
                tbGarage.Value = Vorlage.EinzelgarageWert;
            else
                tbGarage.Value = 0.0m;
        }

        void cboEnergiezuschlag_SelectedIndexChanged(object sender, EventArgs e) {
            // With no selection SelectedValue is null; returning early leaves the template
            // unchanged.
            if (cboEnergiezuschlag.SelectedValue == null) return;
            // The cast needs the Id member to hold a boxed int; any other type throws
            // InvalidCastException.
            Vorlage.EnergieZuschlag =(int) cboEnergiezuschlag.SelectedValue;
            FillControls();
        }

        void chkBarrierefrei_CheckedChanged(object sender, EventArgs e) {
            Vorlage.BarriereFrei = chkBarrierefrei.Checked;
            FillControls();
        }

        void chkEinzelgarage_CheckedChanged(object sender, EventArgs e) {
            // Example: checking Einzelgarage while Tiefgarage is checked clears Tiefgarage, whose
            // handler writes false into the template and calls FillControls before this handler
            // stores Einzelgarage and refreshes again.
            if (chkEinzelgarage.Checked && chkTiefgarage.Checked)
                chkTiefgarage.Checked = false;
            Vorlage.Einzelgarage = chkEinzelgarage.Checked;
            FillControls();
        }

        void chkTiefgarage_CheckedChanged(object sender, EventArgs e) {
            if (chkTiefgarage.Checked && chkEinzelgarage.Checked)
                chkEinzelgarage.Checked = false;
            Vorlage.Tiefgarage = chkTiefgarage.Checked;
            FillControls();
        }

        void tbDarlehen_TextChanged(object sender, EventArgs e) {
            Vorlage.Darlehensbetrag = tbDarlehen.Value;
            FillControls();
        }

        /// <summary>
        /// The template receives the amount only through tbDarlehen_TextChanged, which runs if the
        /// text actually changes.
        /// </summary>
        void pbDarlehen_Click(object sender, EventArgs e) {
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            FillControls();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is released here because no container owns it.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
