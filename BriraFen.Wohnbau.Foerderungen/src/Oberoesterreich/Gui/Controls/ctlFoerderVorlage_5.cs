/*
 * Binds a FoerderVorlage_5 object to the control's input fields. OnViewerLoad wires the event
 * handlers, OnViewerActivate fills the fields from the object, and edits to the loan amount flow
 * back into it. The monthly initial rate is always recomputed by the object, not by the control.
 * FoerderVorlage must be assigned before activation or any handler runs, because its getter throws
 * while unset.
 */
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Usercontrol für die Darlehenszusage (Vorlage Zehnjahreswohnung bzw.Miet-Kaufform)
    /// </summary>
    public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage
    {
        public ctlFoerderVorlage_5()
        {
        }

        #region IViewerVorlage Member

        /// <summary>
        /// Backing store, null until the host assigns FoerderVorlage.
        /// </summary>
        private object foerderVorlage;

        public FoerderVorlage_5 Vorlage
        {
            get
            {
                // Because of "as", an assigned object of another type yields null here.
                return this.FoerderVorlage as FoerderVorlage_5;
            }
        }

        public object FoerderVorlage
        {
            get
            {
                if (this.foerderVorlage == null)
                    throw new System.NullReferenceException("OOE.ctlFoerderVorlage_5.FoerderVorlage nicht initialisiert!");
                return this.foerderVorlage;
            }
            set { this.foerderVorlage = value; }
        }

        /// <summary>
        /// versucht eine vernünftige darlehenshöhe zu berechnen 
        /// </summary>
        private void pbDarlehen_Click(object sender, System.EventArgs e)
        {
            // Both values come from the Vorlage; the rate is read after the new amount is shown.
            this.tbDarlehensbetrag.Value = Vorlage.GetDarlehensHoehe();
            this.tbmonatlAnfangsrate.Value = Vorlage.GetMonatlicheAnfangsrate();
        }


        #endregion

        #region IViewer Member

        public IViewer Context
        {
            // No parent viewer is exposed.
            get { return null; }
        }

        public bool OnViewerLoad()
        {

            // Attached only here, so edits reach the Vorlage only after OnViewerLoad.
            this.tbDarlehensbetrag.TextChanged += new System.EventHandler(this.tbDarlehensbetrag_TextChanged);
            
            this.pbDarlehen.Click += new System.EventHandler(this.pbDarlehen_Click);

            return true;
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        public bool OnViewerActivate()
        {
            // Reads through Vorlage, so this throws if FoerderVorlage was never set.
            tbAnerkennbareBaukostenProQM.Value = Vorlage.AnerkennbareBaukostenProQM;

            tbTatsaechlNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.GetGefoerderteNutzflaeche();
            tbBasisfoerderungProQM.Value = Vorlage.GetBasisFoerderungProQM();
           
            tbDarlehensbetrag.Value = Vorlage.Darlehensbetrag;
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbmonatlAnfangsrate.Value = Vorlage.GetMonatlicheAnfangsrate();

            return true;
        }


        #endregion

        private void tbDarlehensbetrag_TextChanged(object sender, System.EventArgs e)
        {
            // The amount is stored first so that the recomputed rate uses the edited value.
            Vorlage.Darlehensbetrag = tbDarlehensbetrag.Value;
            tbmonatlAnfangsrate.Value = Vorlage.GetMonatlicheAnfangsrate();
        }
    }
}
