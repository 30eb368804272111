/*
 * Shows and edits a FoerderVorlage_5 object held untyped in FoerderVorlage: rent, actual and
 * fundable floor area, monthly income, children's income and a reduction checkbox. OnViewerLoad
 * copies the stored values into the fields, attaches the change handlers and ends with
 * ReCalculateFields. Each handler writes its field back into the object and then calls
 * ReCalculateFields. That method reads the fundable rent, Wohnbeihilfe and the reasonable housing
 * cost in euro and percent back into their fields. FoerderVorlage must hold a FoerderVorlage_5
 * before OnViewerLoad runs; otherwise Vorlage is null and the first access throws
 * NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    /// <summary>
    /// Usercontrol für Eingabe Einkommen und Miete (2012)
    /// </summary>
    public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage, IViewer
    {
        protected Object vorlage;
        /// <summary>
        /// Not added to any container, so the constructor disposes it together with the control.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_5()
        {
            Disposed += delegate { tt.Dispose(); };
        }

        /// <summary>
        /// Accepts any object without a check; a wrong type only shows up when Vorlage casts it to
        /// null.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return this.vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        public bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            tbMiete.Value = Vorlage.Miete;
            tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
            tbAnrechenbareProzent.Value = Vorlage.ZumutbarerWohnungsaufwandInProzent;
            tbEinkommen.Value = Vorlage.FoerderStichtag_1.EinkommenMonatlich;
            chkMinderung.Checked = Vorlage.MinderungDesHundertSatzes;
            //Ereignisse
            this.tbMiete.TextChanged += new System.EventHandler(this.tbMiete_TextChanged);
            // The children's income handler is attached only after this value is set, so loading
            // it neither writes back nor recalculates.
            tbEinkommenKinder.Value = Vorlage.EinkommenKinder;
            // Half of the children's income is credited, e.g. 400 gives 200.
            tbKinderEinkommenAngerechnet.Value = Vorlage.EinkommenKinder / 2;
            this.tbEinkommenKinder.TextChanged += new System.EventHandler(this.tbEinkommenKinder_TextChanged);
            this.chkMinderung.CheckedChanged += new System.EventHandler(this.chkMinderung_CheckedChanged);        
            // Tooltip
            SetToolTip();
            // Werte neu berechnen
            ReCalculateFields();
            return true;
        }

        /// <summary>
        /// Setzte den Text für alle tooltips
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(chkMinderung, "Minderung des Hundersatzes aufgrund von Verminderter Erwerbsfähigkeit, Kinderanzahl, Behinderung ");
        }

        /// <summary>
        /// Deactivate die Miete wird gespeichert
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate()
        {
            // Convert.ToInt16 rounds a fractional rent to the nearest whole number, with midpoints
            // going to even (e.g. 450,50 becomes 450), and throws OverflowException above 32767.
            Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
            return true;
        }

        /// <summary>
        /// Alle errechneten Werte aus Vorlage neu holen
        /// </summary>
        public void ReCalculateFields()
        {
            // Miete
            tbMieteFoerderbar.Value = Vorlage.MieteFoerderbar;
            // Wohnbeihilf
            tbWohnbeihilfe.Value = Vorlage.Wohnbeihilfe;
            // Anrechenbarer Betrag
            tbAnrechenbarerBetrag.Value = Vorlage.ZumutbarerWohnungsaufwandInEuro;
            // Prozent
            tbAnrechenbareProzent.Value = Vorlage.ZumutbarerWohnungsaufwandInProzent;
        }

        /// <summary>
        /// Does no work; the fields are filled once in OnViewerLoad and are not refreshed here.
        /// </summary>
        public bool OnViewerActivate()
        {
            return true;
        }

        /// <summary>
        /// Wenn Werte im Feld eingegeben werden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbMiete_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so the object and the derived fields follow each
            // keystroke.
            Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
            ReCalculateFields();
        }

        /// <summary>
        /// Null when FoerderVorlage is not a FoerderVorlage_5, because of the as cast.
        /// </summary>
        private FoerderVorlage_5 Vorlage
        {
            get { return (FoerderVorlage as FoerderVorlage_5); }
        }

        public IViewer Context
        {
            get { return this; }
        }

        private void tbEinkommenKinder_TextChanged(object sender, EventArgs e)
        {
            Vorlage.EinkommenKinder = tbEinkommenKinder.Value;
            tbKinderEinkommenAngerechnet.Value = Vorlage.EinkommenKinder / 2;
            ReCalculateFields();
        }

        private void chkMinderung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.MinderungDesHundertSatzes = chkMinderung.Checked;
            ReCalculateFields();
        }
    }
}
