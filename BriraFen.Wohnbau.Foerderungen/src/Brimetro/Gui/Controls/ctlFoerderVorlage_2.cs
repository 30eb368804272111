/*
 * Shows the rent, area and income figures of a FoerderVorlage_2 object and keeps MieteFoerderbar,
 * Wohnbeihilfe and ZumutbarerWohnungsaufwandInEuro on screen in step with the rent. The host sets
 * FoerderVorlage and then calls OnViewerLoad once. That call fills every box from the object and
 * only then attaches the rent handler, so the initial fill writes nothing back. Each rent edit is
 * stored on the object before ReCalculateFields reads the derived figures again.
 * OnViewerDeactivate stores the rent once more, and OnViewerActivate changes nothing.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_2_vo, IViewerVorlage, IViewer
	{
		protected object vorlage;

		public ctlFoerderVorlage_2()
		{
		}

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }
        
        #region IViewer implementation

        public bool OnViewerLoad()
        {
            tbMiete.Value = Vorlage.Miete;
            tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
            tbAnrechenbareProzent.Value = Vorlage.ZumutbarerWohnungsaufwandInProzent;
            tbEinkommen.Value = Vorlage.FoerderStichtag_1.EinkommenMonatlich;

            // Set the changed event
            this.tbMiete.TextChanged += new EventHandler(tbMiete_TextChanged);

            SetToolTip();
            ReCalculateFields();

            return true;
        }

        private void SetToolTip()
        {

        }

        public bool OnViewerDeactivate()
        {
            // Convert.ToInt16 rounds to the nearest whole number, with halves going to the even
            // one, so 850,50 is stored as 850 and 851,50 as 852; values above 32767 throw
            // OverflowException.
            Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
            return true;
        }

        public void ReCalculateFields()
        {
            tbMieteFoerderbar.Value = Vorlage.MieteFoerderbar;
            tbWohnbeihilfe.Value = Vorlage.Wohnbeihilfe;
            tbAnrechenbarerBetrag.Value = Vorlage.ZumutbarerWohnungsaufwandInEuro;
        }
		
        public bool OnViewerActivate()
        {
            return true;
        }

        private void tbMiete_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
            ReCalculateFields();
        }

		private FoerderVorlage_2 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_2; }
        }

		public IViewer Context
		{
			get { return this; }
		}

		#endregion
    }
}
