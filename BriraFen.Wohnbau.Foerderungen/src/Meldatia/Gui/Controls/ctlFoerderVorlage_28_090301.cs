/*
 * Computes and shows a monthly housing allowance for a FoerderVorlage_28 that callers pass in as
 * an untyped object. On load the control sets its tooltips and image and subscribes to edits of
 * the cost box. Each edit writes the cost back into the template and reruns Calculate. Calculate
 * fills the read-only boxes from the template's Stichtag, records the income rule and validates.
 * Leaving the viewer is allowed only while the template is valid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public partial class ctlFoerderVorlage_28_090301 : UserControl, IViewerVorlage, IViewer
    {
		private object vorlage = null;

		public ctlFoerderVorlage_28_090301()
        {
			InitializeComponent();
        }

        #region IViewerVorlage Members

        public IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
			get{ return vorlage; }
			set{ vorlage = value; }
        }

		/// <summary>
		/// The "as" cast yields null for any other type, and every member below dereferences it, so
		/// FoerderVorlage must hold a FoerderVorlage_28 before the viewer is loaded or activated.
		/// </summary>
		private FoerderVorlage_28 Vorlage
		{
			get{ return this.FoerderVorlage as FoerderVorlage_28; }
        }

        private void Calculate()
        {
            decimal erhoehung = 0;

            // With income too high, the boxes and the hint keep their last values.
            if (!Vorlage.Stichtag.EinkommenZuHoch)
            {
                tbAufwand.Value = Vorlage.Aufwand;

                tbBasis.Value = Vorlage.Stichtag.GetWohnbeihilfeBasis(Vorlage.Aufwand);
                tbZumutbar.Value = Vorlage.Stichtag.GetWohnbeihilfeZumutbar(Vorlage.Aufwand, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                erhoehung = Vorlage.Stichtag.GetWohnbeihilfe(Vorlage.Aufwand, false, 0, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                tbWohnbeihilfe.Value = erhoehung;

                // A zero allowance shows no hint; for example, 2,50 shows the hint and 3,00 clears
                // it.
                if (erhoehung != 0 && erhoehung < decimal.Parse("3"))
                {
                    lbHinweis.Text = "Die Wohnbeihilfe muss mind. 3€ betragen, damit sie gewährt wird!";
                }
                else
                {
                    lbHinweis.Text = "";
                }
            }

            // The income rule is asserted in both branches, so validation always sees the current
            // flag.
            Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
            Vorlage.Validate();
        }

        #endregion

        #region IViewer Members

        public bool OnViewerActivate()
        {
            Calculate();

            return true;
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
			SetToolTips();
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Subscribed only here, so edits before OnViewerLoad are not copied into the template.
            tbAufwand.TextChanged += new EventHandler(tbAufwand_TextChanged);
            return true;
        }

		private void SetToolTips()
		{
			tt.SetToolTip(tbAufwand, "Höhe des maßgeblichen Wohnungsaufwandes");
			tt.SetToolTip(tbBasis, "Höhe der Basis");
			tt.SetToolTip(tbZumutbar, "Höhe des zumutbaren Wohnungsaufwandes");
			tt.SetToolTip(tbWohnbeihilfe, "Höhe der monatlichen Wohnungsbeihilfe");
		}
		
		#endregion

        private void tbAufwand_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Aufwand=tbAufwand.Value;
            Calculate();
        }
    }
}
