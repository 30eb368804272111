/*
 * Shows the housing cost of a FoerderVorlage_21 template with its base amount, reasonable share
 * and monthly allowance, and keeps them in step as the cost is edited. The host sets
 * FoerderVorlage, then calls OnViewerLoad, which adds the tooltips, the icon and the cost box's
 * TextChanged handler. OnViewerActivate and each cost edit run SetOtherValues, which reads Aufwand
 * from the template and fills the read-only boxes and the notice label. OnViewerDeactivate
 * validates the template and passes its IsValid on.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using R = BriraFen.Wohnbau.Utility.Resourcer;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public partial class ctlFoerderVorlage_21 : UserControl, IViewerVorlage, IViewer
    {
        #region fields
        private ToolTip tt = new ToolTip();
        private object vorlage;
        #endregion

        #region ctors
        public ctlFoerderVorlage_21()
        {
            InitializeComponent();
        }
        #endregion

        #region properties
        public IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        private FoerderVorlage_21 Vorlage
        {
            // Yields null when FoerderVorlage holds any other type, so every method that uses
            // Vorlage then throws a NullReferenceException.
            get { return this.FoerderVorlage as FoerderVorlage_21; }
        }
        #endregion

        #region public methods
        public bool OnViewerActivate()
        {
            this.SetOtherValues();
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Validate runs first so that IsValid reflects the template's current values.
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
            this.SetToolTips();
            this.picBox.Image = R.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // Until this runs, edits in the cost box do not reach the template.
            this.tbAufwand.TextChanged += new EventHandler(tbAufwand_TextChanged);
            return true;
        }
        #endregion

        #region protected methods
        protected virtual void SetOtherValues()
        {
            decimal wohnbf = 0;
            StringBuilder sb = null;

            this.tbAufwand.Value = this.Vorlage.Aufwand;
            this.tbBasis.Value = this.Vorlage.Stichtag.GetWohnbeihilfeBasis(Vorlage.Aufwand);
            this.tbZumutbar.Value = this.Vorlage.Stichtag.GetWohnbeihilfeZumutbar(Vorlage.Aufwand, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            wohnbf = this.Vorlage.Stichtag.GetWohnbeihilfe(Vorlage.Aufwand, true, Vorlage.MaxBeihilfe, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            this.tbWohnbeihilfe.Value = wohnbf;

            // A zero result skips the minimum notice. For example, 2.50 shows it, a result exactly
            // equal to MaxBeihilfe shows the cap with two decimals, and anything else clears the
            // label.
            if ((wohnbf != 0) && (wohnbf < 3))
                this.lbHinweis.Text = "Die Wohnbeihilfe muss mind. 3€ betragen, damit sie gewährt wird!";
            else if (wohnbf == Vorlage.MaxBeihilfe)
            {
                sb = new StringBuilder();
                sb.Append("Die Wohnbeihilfe kann maximal ");
                sb.Append(Format.Betrag(Vorlage.MaxBeihilfe, 2)); sb.Append(" EUR betragen!");
                this.lbHinweis.Text = sb.ToString();
            }
            else
                this.lbHinweis.Text = "";
        }
        #endregion

        #region private methods
        private void SetToolTips()
        {
            this.tt.SetToolTip(this.tbAufwand, "Höhe des maßgeblichen Wohnungsaufwandes");
            this.tt.SetToolTip(this.tbBasis, "Höhe der Basis");
            this.tt.SetToolTip(this.tbZumutbar, "Höhe des zumutbaren Wohnungsaufwandes");
            this.tt.SetToolTip(this.tbWohnbeihilfe, "Höhe der monatlichen Wohnungsbeihilfe");
        }
        #endregion

        #region eventhandler
        private void tbAufwand_TextChanged(object sender, EventArgs e)
        {
            // The value is stored before recomputing because SetOtherValues reads the cost from
            // the template, not from the box.
            this.Vorlage.Aufwand = this.tbAufwand.Value;
            this.SetOtherValues();
        }
        #endregion
    }
}
