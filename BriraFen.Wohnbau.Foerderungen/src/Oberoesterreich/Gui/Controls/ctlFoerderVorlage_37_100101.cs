/*
 * Connects one FoerderVorlage_37 template to the panel, reading its values into the controls and
 * writing each user change straight back into it. OnViewerLoad fills the energy combo box and
 * attaches the event handlers. OnViewerActivate then copies the template's state into the check
 * boxes and amount fields and ends with Calculate. Each handler stores the changed option and
 * usually resets Darlehensbetrag to GetFoerderhoehe before calling Calculate. The handlers are
 * attached only in OnViewerLoad, so any assignment OnViewerActivate makes after that can raise
 * them and write back to the template as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    /// <summary>
    /// 
    /// </summary>
    public partial class ctlFoerderVorlage_37_100101 : UserControl, IViewerVorlage, IViewer {
        /// <summary>
        /// Shared tooltip component; SetToolTip fills it once during OnViewerLoad.
        /// </summary>
        ToolTip tt = new ToolTip();

        /// <summary>
        /// 
        /// </summary>
        public ctlFoerderVorlage_37_100101()
            : base() {
            InitializeComponent();
        }

        #region IViewerVorlage Member
        /// <summary>
        /// 
        /// </summary>
        public IViewer Context {
            // Always null.
            get {
                return null;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private object foerderVorlage = null;
        /// <summary>
        /// 
        /// </summary>
        public object FoerderVorlage {
            // Stored untyped; all access from this class goes through Vorlage.
            get {
                return foerderVorlage;
            }
            set {
                foerderVorlage = value;
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        private FoerderVorlage_37 Vorlage {
            get {
                // The as-cast yields null when FoerderVorlage is unset or is another type. Every
                // method below dereferences Vorlage without a check, so the template must be
                // assigned before OnViewerLoad runs.
                return (FoerderVorlage as FoerderVorlage_37);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void Calculate() {
            // Recomputes only the base amount for the current Energietyp and the monthly rate. The
            // other amount fields are refreshed by their own handlers.
            tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            tbRate.Value = Vorlage.GetMonatlicheRate();

            // Disabling the UserControl also disables every child control, so while
            // EinkommenZuHoch is true the user cannot change any option.
            this.Enabled = !Vorlage.EinkommenZuHoch;
        }

        #region IViewer Member
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool OnViewerActivate() {
            var darlehen = Vorlage.Darlehensbetrag;
            //Energietyp
            cboEnergietyp.SelectedValue = Vorlage.Energietyp;

            //Kinderzuschlag
            tbKinderzuschlag.Value = Vorlage.GetFoerderungKinder();
            //chkTiefgarage
            chkTiefgarage.Checked = Vorlage.Tiefgarage;
            //chkEinzelgarage
            chkEinzelgarage.Checked = Vorlage.Einzelgarage;
            //chkBarrierefrei
            chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            chkOekologischeDaemmstoffe.Checked = Vorlage.OekologischeDaemmstoffe;
            tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();
            tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;

            // Derived amounts are read from the template rather than recalculated here.
            tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();
            tbGarage.Value = Vorlage.GetFoerderungGarage();
            // The barrier-free amount is shown only when the option is ticked, otherwise 0.
            tbBarrierefrei.Value = Vorlage.BarriereFrei ? Vorlage.BarriereFreiBetrag : 0;

            // A stored loan of 0 means none has been set, so the full GetFoerderhoehe is proposed.
            // For example, 0 shows GetFoerderhoehe, while a stored 50000 is shown unchanged.
            Vorlage.Darlehensbetrag = darlehen;
            tbDarlehen.Value = (Vorlage.Darlehensbetrag == 0) ? Vorlage.GetFoerderhoehe() : Vorlage.Darlehensbetrag;

            // Runs last so the base amount and rate match the values loaded above.
            Calculate();

            return true;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate() {
            // Nothing needs saving here, because the handlers have already written each change
            // into the template.
            return true;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad() {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // SelectedValue is each item's Id, and cboEnergietyp_SelectedIndexChanged casts it to
            // int.
            cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
            cboEnergietyp.DisplayMember = "Bezeichnung";
            cboEnergietyp.ValueMember = "Id";

            lbWarning.Text = "Ab 2009 darf die NEZ höchstens 30 kWh/(m2/a) betragen!";

            // The handlers are attached after DataSource is set, so the selection changes that
            // binding causes do not reach the template.
            cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
            chkTiefgarage.CheckedChanged += new EventHandler(chkTiefgarage_CheckedChanged);
            chkEinzelgarage.CheckedChanged += new EventHandler(chkEinzelgarage_CheckedChanged);
            chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            chkOekologischeDaemmstoffe.CheckedChanged += new EventHandler(chkOekologischeDaemmstoffe_CheckedChanged);

            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            tbKindNachZusicherung.TextChanged += new EventHandler(tbKindNachZusicherung_TextChanged);


            SetToolTip();
            return true;
        }


        /// <summary>
        /// 
        /// </summary>
        private void SetToolTip() {
            tt.SetToolTip(cboEnergietyp, "Höhe des Energiezuschlags");
            tt.SetToolTip(chkBarrierefrei, "Barrierefreie Errichtung");
            tt.SetToolTip(chkEinzelgarage, "Einzelgarage");
            tt.SetToolTip(chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
            tt.SetToolTip(chkTiefgarage, "Tiefgarage");
            tt.SetToolTip(tbBarrierefrei, "Förderung für Barrierefreiheit");
            tt.SetToolTip(tbDarlehen, "Höhe der Förderung");
            tt.SetToolTip(tbGarage, "Förderung für Garage");
            tt.SetToolTip(tbKindNachZusicherung, "Anzahl der Kinder nach der Zusicherung");
            tt.SetToolTip(tbKinderzuschlag, "Kinderzuschlag");
            tt.SetToolTip(tbRate, "monatliche Rate");
            tt.SetToolTip(tbFoerderbetrag, "Höhe des Sockelbetrages");
            tt.SetToolTip(tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
        }
        #endregion

        #region Events
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e) {
            // Requires a selected item whose Id is a boxed int; a null or differently typed value
            // makes this cast throw.
            Vorlage.Energietyp = (int)cboEnergietyp.SelectedValue;

            // Every option change resets the loan to the full GetFoerderhoehe, which replaces any
            // amount typed into tbDarlehen.
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e) {
            Vorlage.BarriereFrei = chkBarrierefrei.Checked;

            tbBarrierefrei.Value = Vorlage.BarriereFrei ? Vorlage.BarriereFreiBetrag : 0;

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEinzelgarage_CheckedChanged(object sender, EventArgs e) {
            // Keeps the two garage options exclusive. Ticking Einzelgarage while Tiefgarage is
            // ticked unticks Tiefgarage, whose handler sets Tiefgarage false and tbGarage to 0.
            // Execution then continues here and sets tbGarage to EinzelgarageWert, so the shared
            // garage field ends with the single-garage amount.
            if (chkEinzelgarage.Checked && chkTiefgarage.Checked) {
                chkTiefgarage.Checked = false;
            }

            Vorlage.Einzelgarage = chkEinzelgarage.Checked;
            tbGarage.Value = Vorlage.Einzelgarage ? Vorlage.EinzelgarageWert : 0;

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e) {
            Vorlage.OekologischeDaemmstoffe = chkOekologischeDaemmstoffe.Checked;
            // Unlike the garage and barrier-free fields, this amount comes from a template method
            // instead of a flag-dependent ternary.
            tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTiefgarage_CheckedChanged(object sender, EventArgs e) {
            // Mirror of chkEinzelgarage_CheckedChanged: ticking this box clears Einzelgarage
            // first, and then this handler's amount is what tbGarage keeps.
            if (chkTiefgarage.Checked && chkEinzelgarage.Checked) {
                chkEinzelgarage.Checked = false;
            }
            Vorlage.Tiefgarage = chkTiefgarage.Checked;
            tbGarage.Value = Vorlage.Tiefgarage ? Vorlage.TiefgarageWert : 0;

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDarlehen_TextChanged(object sender, EventArgs e) {
            // A hand-typed loan overrides GetFoerderhoehe until the next option change resets it.
            // Calculate then derives the rate from this amount.
            Vorlage.Darlehensbetrag = tbDarlehen.Value;

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbDarlehen_Click(object sender, EventArgs e) {
            // Writes only the text box. Vorlage.Darlehensbetrag follows through
            // tbDarlehen_TextChanged if that event fires.
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e) {
            // The designer limits this box to two digits with no negatives, so the count is 0 to
            // 99. The cast drops any fraction.
            Vorlage.KinderNachZusicherung = (int)tbKindNachZusicherung.Value;
            tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();

            // A change in the child count also resets the loan to the new total GetFoerderhoehe.
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }
        #endregion
    }
}
