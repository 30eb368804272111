/*
 * Shows a housing-subsidy template in a panel and writes the two tick-box choices straight back
 * into it. The template arrives as a plain object and is read through a typed view. Call
 * OnViewerLoad once first to attach tooltips and checkbox handlers. OnViewerActivate then copies
 * the flags into the boxes and fills the figures. Each tick change updates the template and
 * recomputes only the allowance. OnViewerDeactivate reports whether the template is valid.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_22_100101 : UserControl, IViewerVorlage, IViewer
    {
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();

       #region Constuctor
        public ctlFoerderVorlage_22_100101()
        {
            InitializeComponent();
        }
        #endregion

        #region public Properties
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }
        /// <summary>
        /// Returns null when the stored object is not a FoerderVorlage_22, because it uses as
        /// instead of a cast.
        /// </summary>
        public FoerderVorlage_22 Vorlage { get { return FoerderVorlage as FoerderVorlage_22; } }
        #endregion

        #region IViewer
        public IViewer Context
        {
            get
            {
                return this;
            }
        }
        public bool OnViewerLoad()
        {
            tt.SetToolTip(chkWohnbau2009, "Wohnbauten, deren Benützung ab 1.1. 2009 baubehördlich zulässig ist");
            tt.SetToolTip(chkWohnheim, "Wohnheim oder Wohnun gmit Zusatzförderung");
            tt.SetToolTip(tbAnerkennbarerAufwand, "Anerkennbarer Aufwand");
            tt.SetToolTip(tbBetriebskostenpauschale, "Betriebskostenpauschale");
            tt.SetToolTip(tbZumutbarerAufwand, "Zumutbarer Aufwand");
            tt.SetToolTip(tbZuschuss, "Höhe des Wohnzuschusses Modell 2009");

            // Attached only here, so ticks made before OnViewerLoad runs do not reach the
            // template.
            this.chkWohnbau2009.CheckedChanged += new System.EventHandler(chkWohnbau2009_Checked);
            this.chkWohnheim.CheckedChanged += new System.EventHandler(chkWohnheim_Checked);
            return true;
        }
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }
        public bool OnViewerActivate()
        {
            // Setting Checked raises CheckedChanged only when the value differs, which runs the
            // handler and its recalculation a second time.
            this.chkWohnbau2009.Checked = this.Vorlage.Wohnbau2009;
            this.chkWohnheim.Checked = this.Vorlage.Wohnheim;

            // These three figures are read only on activation and are not refreshed when a box
            // changes.
            this.tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
            this.tbBetriebskostenpauschale.Value = Vorlage.GetBetriebskostenpauschale();
            this.tbZumutbarerAufwand.Value = Vorlage.GetZumutbarerAufwand();
            Calculate();
            return true;
        }
        #endregion

        #region private Functions
        private void Calculate()
        {
            this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
        }
        #endregion

        #region private Eventhandler
        private void chkWohnbau2009_Checked(object sender, EventArgs e)
        {
            this.Vorlage.Wohnbau2009 = this.chkWohnbau2009.Checked;
            // The support-home box can be changed only while the 2009 box is ticked; the designer
            // starts it disabled.
            this.chkWohnheim.Enabled = this.chkWohnbau2009.Checked;
            Calculate();
        }
        private void chkWohnheim_Checked(object sender, EventArgs e)
        {
            this.Vorlage.Wohnheim = this.chkWohnheim.Checked;
            Calculate();
        }
        #endregion
    }
}
