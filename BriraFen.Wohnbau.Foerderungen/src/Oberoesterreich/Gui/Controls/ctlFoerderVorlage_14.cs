/*
 * Edits a subsidy template of type FoerderVorlage_14 with loan, energy surcharge, accessible
 * construction and children-after-approval fields, without any validation step. OnViewerLoad binds
 * the energy-surcharge combo box, sets the warning and attaches the handlers. OnViewerActivate
 * copies the template into the controls. Each handler writes its value back, and all but the
 * children handler then call FillControls to refresh the monthly rate and the accessible amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_14 : ctlFoerderVorlage_14_vo, IViewerVorlage
    {
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();

        #region IViewer Members
        public object FoerderVorlage {get{return foerderVorlage;} set {foerderVorlage = value;}}
        /// <summary>
        /// Null when FoerderVorlage is not a FoerderVorlage_14, and every use then throws, so the
        /// template must be assigned before OnViewerLoad.
        /// </summary>
        private FoerderVorlage_14 Vorlage {get {return FoerderVorlage as FoerderVorlage_14;}}

        public IViewer Context {get{return null;}}

        public bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap( "BriraFen.Wohnbau.Resourcen.Images","money");

            // Daten für die Combo-Box(en) setzen
            cboEnergiezuschlag.DataSource = Vorlage.EnergieCollection.List;
            cboEnergiezuschlag.DisplayMember = "Bezeichnung";
            cboEnergiezuschlag.ValueMember = "Id";

            // fixen Text
            lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";
            // Events subscriben
            chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            // All handlers, including the combo box one, are attached after DataSource is set, so
            // binding does not write into the template. A repeated call would attach them again.
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            pb_Darlehen.Click += new EventHandler(pb_Darlehen_Click);
            cboEnergiezuschlag.SelectedIndexChanged += new EventHandler(cboEnergiezuschlag_SelectedIndexChanged);
            tbKindNachZusicherung.TextChanged += new EventHandler(tbKindNachZusicherung_TextChanged);

            SetToolTip();
            return true;
        }

        private void SetToolTip()
        {
            tt.SetToolTip(this.cboEnergiezuschlag, "Höhe des Energiezuschlags");
            tt.SetToolTip(this.chkBarrierefrei, "barrierefreie Errichtung");
            tt.SetToolTip(this.pb_Darlehen, "Berechnet die Höhe des Darlehens");
            tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            tt.SetToolTip(this.tbKinderzuschlag, "Kinderzuschlag");
            tt.SetToolTip(this.tbRate, "monatliche Rate");
            tt.SetToolTip(this.tbSockelbetrag, "Höhe des Sockelbetrages");
            tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
            tt.SetToolTip(this.tbbarrierefrei, "barrierefreie Errichtung");
            tt.SetToolTip(this.tbKindNachZusicherung, "Anzahl Kinder nach Zusicherung der Förderung");
        }

        /// <summary>
        /// Leaving the view is never blocked, and the template is not validated here.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        public bool OnViewerActivate()
        {
            // Werte setzen
            tbDarlehen.Value = Vorlage.Darlehensbetrag;
            cboEnergiezuschlag.SelectedValue = Vorlage.EnergieZuschlag;
            tbKinderzuschlag.Value = Vorlage.GetKinderFoerderung();
            tbSockelbetrag.Value = Vorlage.Sockelbetrag;
            // The checkbox is set before the amount. FillControls at the end still replaces the
            // amount with zero when BarriereFrei is false.
            chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            tbbarrierefrei.Value = Vorlage.BarriereFreiBetrag;
            // The children sum is filled only through the TextChanged handler, so it changes here
            // only if this assignment raises that event.
            tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;
            FillControls();
            return true;
        }

        #endregion         
        /// <summary>
        /// Recomputes the rate on every call and shows the accessible amount only while
        /// BarriereFrei is true.
        /// </summary>
        private void FillControls()
        {
            tbRate.Value = Vorlage.GetMonatlicheRate();
            if(Vorlage.BarriereFrei)
                tbbarrierefrei.Value = Vorlage.BarriereFreiBetrag;
            else
                tbbarrierefrei.Value = new System.Decimal(0, 0, 0, false, 1);

        }
        #region Events Subscription
        private void cboEnergiezuschlag_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Null while nothing is selected. The unboxing cast needs each Id to be a boxed int.
            if (cboEnergiezuschlag.SelectedValue == null) return;
            Vorlage.EnergieZuschlag = (int) cboEnergiezuschlag.SelectedValue;
            FillControls();
        }


        private void chkBarrierefrei_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.BarriereFrei = chkBarrierefrei.Checked;
            FillControls();
        }

        private void tbDarlehen_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Darlehensbetrag = tbDarlehen.Value;
            FillControls();
        }

        private void pb_Darlehen_Click(object sender, System.EventArgs e)
        {
            // Puts the template's computed loan into the box; the resulting TextChanged stores it
            // back.
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            FillControls();
        }

        private void tbKindNachZusicherung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.KinderNachZusicherung = (int) tbKindNachZusicherung.Value;
            // The count times 10000; for example, 2 children show 20000. The rate is not refreshed
            // here.
            tbSummeKinderNachZusicherung.Value = (Vorlage.KinderNachZusicherung * 10000); 
        }


        #endregion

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
