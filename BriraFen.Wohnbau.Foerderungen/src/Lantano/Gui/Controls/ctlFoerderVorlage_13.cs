/*
 * Shows and edits one FoerderVorlage_13 record in the inherited controls, keeping the record and
 * the displayed amounts in step. OnViewerLoad binds the Grundverbrauch list and attaches the
 * handlers. OnViewerActivate then copies the record into the controls, and OnViewerDeactivate
 * validates it. In between, each handler writes the changed control value into Vorlage and reads
 * back the amounts that depend on it, such as the sum of the additional grants, the Zuschuss, or
 * the Darlehen and Rate. Because the handlers are already attached when Activate fills the
 * controls, filling a control also runs its handler, which writes the same value back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class ctlFoerderVorlage_13 : ctlFoerderVorlage_8_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds whatever object the host assigns through FoerderVorlage; every member below reads
        /// it through Vorlage.
        /// </summary>
        object foerderVorlage;
        public ctlFoerderVorlage_13()
        {
        }

        /// <summary>
        /// The as-cast yields null when FoerderVorlage is not a FoerderVorlage_13, and then the
        /// first member access in any viewer method or handler throws. The record must therefore be
        /// assigned before OnViewerLoad runs.
        /// </summary>
        private FoerderVorlage_13 Vorlage
        {
            get
            {
                return (FoerderVorlage as FoerderVorlage_13);
            }
        }

        #region IViewerVorlage Members

        public object FoerderVorlage
        {
            get
            {
                return foerderVorlage;
            }
            set
            {
                foerderVorlage = value;
            }
        }

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Runs once per control instance; every call attaches another copy of each handler, so a
        /// change would then be handled twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            // The list is bound before SelectedIndexChanged is attached, so the selection changes
            // caused by binding do not write a Grundverbrauch into the record.
            this.cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
            this.cboGrundverbrauch.DisplayMember = "Grenzen";
            this.cboGrundverbrauch.ValueMember = "Id";
            /*--------- Eventhandling ------------------------*/
            this.cboGrundverbrauch.SelectedIndexChanged += new EventHandler(cboGrundverbrauch_SelectedIndexChanged);
            pb_Oeko.Click += new EventHandler(pb_Oeko_Click);
            pb_Wohnstarthilfe.Click += new EventHandler(pb_Wohnstarthilfe_Click);
            rb3Jahre.CheckedChanged += new EventHandler(rb3Jahre_CheckedChanged);
            rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
            tbWohnstarthilfe.TextChanged += new EventHandler(tbWohnstarthilfe_TextChanged);
            tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);
            tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);  

            return true;
        }

        /// <summary>
        /// Runs the record's validation and reports its outcome as the result.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Setting SelectedValue raises cboGrundverbrauch_SelectedIndexChanged, which stores the
        /// same Grundverbrauch and recomputes Darlehen and Rate.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.cboGrundverbrauch.SelectedValue = Vorlage.Grundverbrauch;
            // Any LaufzeitZuschuss other than 3 or 5 leaves both buttons unchecked.
            rb5Jahre.Checked = Vorlage.LaufzeitZuschuss == 5;
            rb3Jahre.Checked = Vorlage.LaufzeitZuschuss == 3;
            this.tbHoehe.Value = Vorlage.GetDarlehen();
            // With a Darlehen of 0 the three additional-grant boxes are disabled, and neither they
            // nor Rate, sum and Zuschuss are refreshed. They keep whatever values they showed
            // before.
            if (tbHoehe.Value == 0.0m)
            {
                tbBehinderteneinrichtung.Enabled = false;
                tbWohnstarthilfe.Enabled = false;
                tbOeko.Enabled = false;
            }
            else
            {
                tbBehinderteneinrichtung.Enabled = true;
                tbWohnstarthilfe.Enabled = true;
                tbOeko.Enabled = true;
                this.tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
                this.tbOeko.Value = Vorlage.Oeko;
                this.tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;
                this.tbRate.Value = Vorlage.GetRate();
                this.tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
                this.tbZuschuss.Value = Vorlage.GetZuschuss();
            }
            if (Vorlage.EinkommenZuHoch)
            {
                lbHinweisEinkommen.Text = "Achtung: Das Einkommen liegt über der Grenze!";
            }
            else
            {
                lbHinweisEinkommen.Text = string.Empty;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// The dialog object is created and disposed even when it is never shown, which happens
        /// when the Darlehen box shows 0.
        /// </summary>
        protected virtual void pb_Oeko_Click(object sender, EventArgs e)
        {
            DlgOeko dlg = null;
            dlg = new DlgOeko();
            dlg.Vorlage = Vorlage;
            if (tbHoehe.Value != 0.0m)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Setting the value raises tbOeko_TextChanged, which stores the amount in
                    // Vorlage.Oeko and refreshes the sum of additional grants.
                    this.tbOeko.Value = dlg.FoerderSumme;
                }  
            }
            else
            {
               MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!","Ungültige Eingabe",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Fills in the computed Wohnstarthilfe amount; the TextChanged handler stores it in the
        /// record as well.
        /// </summary>
        void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
        {
            this.tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
            this.tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being checked, so only
        /// the checked one writes its term. Example: clicking rb3Jahre sets LaufzeitZuschuss to 3
        /// and recomputes the Zuschuss once.
        /// </summary>
        private void rb3Jahre_CheckedChanged(object sender, EventArgs e)
        {
            if (rb3Jahre.Checked)
            {
                Vorlage.LaufzeitZuschuss = 3;
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
        }

        private void rb5Jahre_CheckedChanged(object sender, EventArgs e)
        {
            if (rb5Jahre.Checked)
            {
                Vorlage.LaufzeitZuschuss = 5;
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
        }

        private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void tbOeko_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Oeko = tbOeko.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        /// <summary>
        /// The unboxing cast needs SelectedValue to hold a boxed int, taken from the list items'
        /// Id; a null value throws.
        /// </summary>
        private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.Grundverbrauch = (int)cboGrundverbrauch.SelectedValue;
            tbHoehe.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
        }
    }
}
