/*
 * Binds a FoerderVorlage_9 object to a small form view. OnViewerLoad sets the tooltips and the
 * image and attaches three event handlers. OnViewerActivate copies the template's state into the
 * controls. After that, each user change writes back into the template and reruns Calculate, so
 * the loan and rate boxes stay current. OnViewerDeactivate validates the template and returns its
 * IsValid flag. The template is held as a plain object in FoerderVorlage and cast on every access,
 * so it must be assigned before activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderVorlage_9 : ctlFoerderVorlage_9_vo, IViewerVorlage, IViewer
    {
        private object foerderVorlage;
        /// <summary>
        /// Yields null if FoerderVorlage holds any other type, and every member below that reads it
        /// then throws a NullReferenceException.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_9 Vorlage
        {
            get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_9; }
        }
        private ToolTip tt = new ToolTip();

        public  ctlFoerderVorlage_9() 
        {
            // The tooltip does not belong to a components container, so it is disposed here
            // together with the control.
            Disposed += delegate { tt.Dispose(); };
        }

        #region IViewerVorlage Members
        public object FoerderVorlage
        {
            get { return this.foerderVorlage; }
            set { this.foerderVorlage = value; }
        }

        #endregion

        #region IViewer Members


        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            SetToolTips();
            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // The handlers are attached only here, so the controls react to input only after
            // OnViewerLoad has run.
            this.chkDenkmalschutz.CheckedChanged += new EventHandler(chkDenkmalschutz_CheckedChanged);
            this.pbOeko.Click += new EventHandler(pbOeko_Click);
            this.tbFoerdersatz.TextChanged += new EventHandler(tbFoerdersatz_TextChanged);

            return true;
        }

        private void SetToolTips()
        {
            this.tt.SetToolTip(this.chkDenkmalschutz, "Denkmalschutz");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            this.tt.SetToolTip(this.tbOeko, "Höhe des Öko-Zuschlags");
            this.tt.SetToolTip(this.tbRate, "Höhe monatliche Rate");
        }

        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Setting Checked raises CheckedChanged when the value differs, and that handler
            // writes the same value back and recalculates before the steps below.
            this.chkDenkmalschutz.Checked = this.Vorlage.IsDenkmalSchutz;
            this.tbOeko.Value = this.Vorlage.GetOekoFoerderung();
            this.lbmax.Text = string.Format("max {0}", this.Vorlage.MaxFoerdersatz);
            
            SetValues();
            Calculate();

            return true;
        }

        private void SetValues()
        {
            // The rate box is editable and its maximum label visible only while IsDenkmalSchutz is
            // set; otherwise both are locked and hidden, but the box still shows Darlehenfaktor.
            if (this.Vorlage.IsDenkmalSchutz)
            {
                this.tbFoerdersatz.Enabled = true;
                this.lbmax.Visible = true;
            }
            else
            {
                this.tbFoerdersatz.Enabled = false;
                this.lbmax.Visible = false;
            }
            
            this.tbFoerdersatz.Value = this.Vorlage.Darlehenfaktor;

        }

        private void Calculate()
        {
            // Both boxes are read-only in the designer, so this is the only place their values
            // change.
            this.tbRate.Value = this.Vorlage.GetRate();
            this.tbDarlehen.Value = this.Vorlage.GetFoerderhoehe();
        }

        #endregion

        private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.IsDenkmalSchutz = this.chkDenkmalschutz.Checked;
            SetValues();
            Calculate();
        }

        private void pbOeko_Click(object sender, EventArgs e)
        {
            DlgOeko dlg = new DlgOeko();
            dlg.Vorlage = this.Vorlage.Stichtag.OekoVorlage;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result refreshes the Öko amount; Calculate below runs in either case.
                this.tbOeko.Value = this.Vorlage.GetOekoFoerderung();
            }
            dlg.Dispose();
            Calculate();

        }

        private void tbFoerdersatz_TextChanged(object sender, EventArgs e)
        {
            // Each text change copies the box value into Foerdersatz and recomputes rate and loan.
            this.Vorlage.Foerdersatz = this.tbFoerdersatz.Value;
            Calculate();
        }
    }
}
