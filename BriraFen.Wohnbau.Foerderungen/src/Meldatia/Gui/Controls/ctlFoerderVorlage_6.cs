/*
 * Shows a renovation-cost template. The user enters the cost and a monument-protection flag and
 * sees the loan amount and monthly rate, while the eco bonus is edited in a separate dialog.
 * OnViewerLoad attaches tooltips, the image and the handlers. OnViewerActivate loads the
 * template's values, the maximum-cost label and the eco bonus, and each later edit writes back to
 * the template and recomputes. OnViewerDeactivate returns the template's validation result.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctlFoerderVorlage_6 : ctlFoerderVorlage_6_vo, IViewerVorlage, IViewer
    {
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();  

        public ctlFoerderVorlage_6()
        {
            Disposed += delegate { tt.Dispose(); };
        }

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }
        /// <summary>
        /// Null unless FoerderVorlage holds a FoerderVorlage_6, so the template must be assigned
        /// before any callback.
        /// </summary>
        private FoerderVorlage_6 Vorlage { get { return this.FoerderVorlage as FoerderVorlage_6; } }
        public IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            SetToolTips();

            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            this.chkDenkmalschutz.CheckedChanged += new EventHandler(this.chkDenkmalschutz_CheckedChanged);
            this.tbSanierungskosten.TextChanged += new EventHandler(this.tbSanierungskosten_TextChanged);
            this.pbOeko.Click += new EventHandler(this.pbOeko_Click);

            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(this.chkDenkmalschutz, "Denkmalschutz");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbOeko, "Höhe des Öko-Zuschlags");
            tt.SetToolTip(this.tbRate, "Höhe monatliche Rate");
            tt.SetToolTip(this.tbSanierungskosten, "Höhe der Sanierungskosten");
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // When these assignments change a value they raise the handlers attached in
            // OnViewerLoad, and each handler writes the same value back and runs Calculate. The
            // explicit Calculate below covers the case where nothing changed.
            this.chkDenkmalschutz.Checked = Vorlage.IsDenkmalSchutz;
            this.tbSanierungskosten.Value = Vorlage.Sanierungskosten;
            this.tbOeko.Value = Vorlage.GetOekoFoerderung();
            // The maximum is computed only on activation, so later edits in this view do not
            // refresh the label.
            SetLabelMaxSanierungskosten();
            Calculate();
            return true;
        }
        /// <summary>
        /// Refreshes only the rate and the loan. The eco box is updated on activation and after the
        /// dialog closes with OK.
        /// </summary>
        private void Calculate()
        {
            this.tbRate.Value = Vorlage.GetRate();
            this.tbDarlehen.Value = Vorlage.GetFoerderhoehe();
        }
        private void SetLabelMaxSanierungskosten()
        {
            this.lbMaxSanierungskosten.Text = string.Format("max. {0}", Format.Betrag(Vorlage.GetMaxSanierungskosten(), 2));
        }

        private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.IsDenkmalSchutz = this.chkDenkmalschutz.Checked;
            Calculate();
        }
        /// <summary>
        /// Fires on every text change, so the cost and both results are updated on every keystroke.
        /// </summary>
        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;
            Calculate();
        }
        private void pbOeko_Click(object sender, EventArgs e)
        {
            DlgOeko dlg = null;
            dlg = new DlgOeko();
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
            if(dlg.ShowDialog()== DialogResult.OK)
            {
                this.tbOeko.Value = Vorlage.GetOekoFoerderung();
            }
            dlg.Dispose();
            Calculate();
        }

    }
}
