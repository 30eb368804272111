/*
 * Binds a FoerderVorlage_3 model to a panel of combo boxes and numeric boxes and keeps the two in
 * step. OnViewerLoad sets the tooltips, binds the two lists and attaches the handlers, so it must
 * run before OnViewerActivate. The assignments in OnViewerActivate then fire those handlers, which
 * write the values back into the model. Each edit stores its value in the model first and then
 * redisplays derived values: the loan or grant amount, term and rate through SetDarlehenZuschuss,
 * and the sum of supplementary grants through Calculate. The two buttons only fill a box, and that
 * box's TextChanged handler does the storing.
 */
using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class ctlFoerderVorlage_2 : ctlFoerderVorlage_2_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds the template untyped; FoerderVorlage_3 casts it with as, so it must hold a
        /// FoerderVorlage_3 before the viewer methods or handlers run, since they dereference the
        /// cast result.
        /// </summary>
        private Object vorlage;
        private ToolTip tt = new ToolTip();
        public ctlFoerderVorlage_2()
        {
            // The tooltip belongs to this control and is released together with it.
            Disposed += delegate { tt.Dispose(); };
        }



        public Object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }



        private FoerderVorlage_3 FoerderVorlage_3
        {
            get { return FoerderVorlage as FoerderVorlage_3; }
        }

        #region IViewerVorlage Members

        public IViewer Context
        {
            get { return null; }
        }

        #endregion

        #region IViewer Members

        public bool OnViewerLoad()
        {
            Boolean flag = false;
            try
            {
                SetToolTip();
                // Grenzen is displayed, and Id is the value that
                // cboGrundverbrauch_SelectedIndexChanged unboxes as Int32.
                cboGrundverbrauch.DataSource = FoerderVorlage_3.GrundverbrauchCollection.List;
                cboGrundverbrauch.DisplayMember = "Grenzen";
                cboGrundverbrauch.ValueMember = "Id";
                // Handlers are attached here, so edits reach the model only after load; calling
                // OnViewerLoad twice attaches each handler twice.
                cboGrundverbrauch.SelectedIndexChanged += new EventHandler(cboGrundverbrauch_SelectedIndexChanged);
                

                // The items must be TextValuePair objects with an Int32 Tag, because the selection
                // handler casts both.
                cboDarlehenZuschuss.DataSource = FoerderVorlage_3.Auswahl;

                cboDarlehenZuschuss.DisplayMember = "Text";
                cboDarlehenZuschuss.ValueMember = "Tag";
                cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler(cboDarlehenZuschuss_SelectedIndexChanged);
                


                tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
                tbWohnstarthilfe.TextChanged += new EventHandler(tbWohnstarthilfe_TextChanged);
                tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);

                tbTatsaechlicheNutzflaeche.Value = FoerderVorlage_3.TatsaechlicheNutzflaeche;
                tbFoerderbareNutzflaeche.Value = FoerderVorlage_3.FoerderbareNutzflaeche;

                this.pb_Wohnstarthilfe.Click += new EventHandler(pb_Wohnstarthilfe_Click);
                this.pb_Oeko.Click += new EventHandler(pb_Oeko_Click);


                flag = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return flag;
        }

        /// <summary>
        /// The texts depend on the loan or grant mode, so this is called again whenever the mode
        /// changes.
        /// </summary>
        private void SetToolTip()
        {
            if (FoerderVorlage_3.DarlehenZuschuss == FoerderVorlage_3.ID_Darlehen)
            {
                tt.SetToolTip(this.cboDarlehenZuschuss, "Darlehen");
                tt.SetToolTip(this.tbHoehe, "Höhe des Darlehens");
            }
            else
            {
                tt.SetToolTip(this.cboDarlehenZuschuss, "Wohnbauscheck");
                tt.SetToolTip(this.tbHoehe, "Höhe des Wohnbauschecks");
            }

            tt.SetToolTip(this.tbBehinderteneinrichtung, "Förderung für behindertengerechte Einrichtung");
            tt.SetToolTip(this.tbJahre, "Laufzeit in Jahren");
            tt.SetToolTip(this.tbOeko, "Höhe der Öko-Förderung");
            tt.SetToolTip(this.tbRate, "Höhe der Rate");
            tt.SetToolTip(this.tbSummeZusatzfoerderungen, "Summe der Zusatzförderungen");
            tt.SetToolTip(this.tbWohnstarthilfe, "Höhe der Wohnstarthilfe");
            tt.SetToolTip(this.pb_Oeko, "Öko_Förderung detailliert");
            tt.SetToolTip(this.pb_Wohnstarthilfe, "Wohnstarthilfe");
        }

        /// <summary>
        /// Loan mode shows the amount, term and rate with their labels; grant mode shows only the
        /// amount and hides the term and rate.
        /// </summary>
        private void SetDarlehenZuschuss()
        {
            if (FoerderVorlage_3.DarlehenZuschuss == FoerderVorlage_3.ID_Darlehen)
            {
                tbHoehe.Value = FoerderVorlage_3.GetDarlehen();
                this.tbJahre.Visible = true;
                this.lbJahre.Visible = true;
                tbJahre.Value = FoerderVorlage_3.DarlehenLaufzeit;
                tbRate.Value = FoerderVorlage_3.GetRate();
                this.tbRate.Visible = true;
                this.lbRate.Visible = true;

            }
            else
            {
                tbHoehe.Value = FoerderVorlage_3.GetWohnbauscheck();
                this.tbJahre.Visible = false;
                this.lbJahre.Visible = false;
                this.tbRate.Visible = false;
                this.lbRate.Visible = false;
            }
        }

        public Boolean OnViewerDeactivate()
        {
            return true;
        }

        public Boolean OnViewerActivate()
        {
            // The stored Grundverbrauch is one-based and the combo index is zero-based, so 1
            // selects the first entry. The assignment fires the handler attached in OnViewerLoad,
            // which writes SelectedValue back to the model.
            cboGrundverbrauch.SelectedIndex = FoerderVorlage_3.Grundverbrauch - 1;
            // DarlehenZuschuss is used directly as the index, so the order of Auswahl must match
            // its values.
            cboDarlehenZuschuss.SelectedIndex =FoerderVorlage_3.DarlehenZuschuss ;

            // Each assignment that changes a box's text fires its TextChanged handler, which
            // stores the value back and recomputes the sum.
            tbOeko.Value = FoerderVorlage_3.Oeko;
            tbBehinderteneinrichtung.Value = FoerderVorlage_3.Behinderteneinrichtung;
            tbWohnstarthilfe.Value = FoerderVorlage_3.Wohnstarthilfe;
            tbSummeZusatzfoerderungen.Value = FoerderVorlage_3.GetSummeZusatzFoerderungen();

            tbJahre.Value =  FoerderVorlage_3.DarlehenLaufzeit ;
            SetDarlehenZuschuss();

            // Runs after SetDarlehenZuschuss, so it tests the amount just computed. With no loan
            // or grant, the eco and disability boxes are locked, matching the check in
            // pb_Oeko_Click.
            if (tbHoehe.Value == 0.0m)
            {
                tbBehinderteneinrichtung.Enabled = false;
                tbOeko.Enabled = false;
            }
            else
            {
                tbBehinderteneinrichtung.Enabled = true;
                tbOeko.Enabled = true;
            }

            if (FoerderVorlage_3.EinkommenZuHoch == true)
            {
                this.lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            }
            else
            {
                this.lbHinweisEinkommen.Text = "";
            }


            return true;
        } 
        #endregion

        private void Calculate()
        {
            tbSummeZusatzfoerderungen.Value = FoerderVorlage_3.GetSummeZusatzFoerderungen();
        }

        private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair tvp = null;

            tvp = cboDarlehenZuschuss.SelectedItem as TextValuePair;

            // The mode is stored first because SetToolTip and SetDarlehenZuschuss both branch on
            // it.
            FoerderVorlage_3.DarlehenZuschuss = (Int32)tvp.Tag;

            SetToolTip();
            SetDarlehenZuschuss();
        }

        private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
        {

            FoerderVorlage_3.Grundverbrauch = (Int32)cboGrundverbrauch.SelectedValue;
            // Redraws the amount, term and rate from the model after the new value has been
            // stored.
            SetDarlehenZuschuss();
        }

        private void tbOeko_TextChanged(object sender, EventArgs e)
        {
            FoerderVorlage_3.Oeko = tbOeko.Value;
            Calculate();
        }

        private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
        {
            FoerderVorlage_3.Wohnstarthilfe = tbWohnstarthilfe.Value;
            Calculate();
        }

        private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
        {
            FoerderVorlage_3.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
            Calculate();
        }

        private void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
        {
            // Assigning the box fires tbWohnstarthilfe_TextChanged, which stores the amount and
            // updates the sum.
            tbWohnstarthilfe.Value =FoerderVorlage_3.GetWohnstarthilfeFoerderBetrag();
        }

        private void pb_Oeko_Click(object sender, EventArgs e)
        {
            Dialogs.DlgOeko dlg = null;

            dlg = new Dialogs.DlgOeko();
            dlg.Vorlage = FoerderVorlage_3;
            // The dialog is shown only when an amount is granted; on OK its result reaches the
            // model through tbOeko_TextChanged.
            if (tbHoehe.Value != 0.0m )
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    tbOeko.Value = dlg.FoerderSumme;
                }
            }
            else
            {
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The dialog is disposed whether or not it was shown.
            dlg.Dispose();
        }

    }
}
