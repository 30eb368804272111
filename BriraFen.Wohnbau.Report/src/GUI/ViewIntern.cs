using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.GUI.Interfaces;

namespace BriraFen.Wohnbau.Report.GUI
{
    public class ViewIntern : ViewGesamtausdruck_vo, IViewerReport
    {
        #region Vars

        /// <summary>
        /// Variablendeklaration
        /// </summary>
        private ReportAbstract report;
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        #endregion

        #region Constructor / Destructor

        public ViewIntern()
            : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// WBEntity, das dem View als Bearbeitungsobjekt übergeben wird
        /// </summary>
        public object EditObject
        {
            get { return null; }
            set {  }
        }

        /// <summary>
        /// Report-Objekt für System.Reporting
        /// </summary>
        public ReportAbstract Report
        {
            get { return this.report; }
            set { this.report = value; }
        }

        /// <summary>
        /// Default-Index der verwendeten HeaderFooter.Templates. Der Defaultwert wird den Preferences entnommen.
        /// </summary>
        private int DefaultHeaderFooter
        {
            get
            {
                int iRet = 0;
                iRet = Convert.ToInt32(Adam.Preferences.GetString("Reporting", "HeaderFooter", iRet.ToString()));
                if (iRet > Adam.Mandant.HeaderFooterTemplates.Count - 1)
                {
                    iRet = Adam.Mandant.HeaderFooterTemplates.Count > 0 ? 0 : -1;
                }
                return iRet;
            }
            set
            {
                Adam.Preferences.WriteString("Reporting", "HeaderFooter", value.ToString());
            }
        }

        /// <summary>
        /// Default-Index der verwendeten Reporting-Templates. Der Defaultwert wird den Preferences entnommen.
        /// </summary>
        private int DefaultFormatvorlagen
        {
            get
            {
                int iRet = 0;
                iRet = Convert.ToInt32(Adam.Preferences.GetString("Reporting", "Formatvorlagen", iRet.ToString()));
                if (iRet > Adam.Mandant.Formatvorlagen.Count - 1)
                {
                    iRet = Adam.Mandant.Formatvorlagen.Count > 0 ? 0 : -1;
                }
                return iRet;
            }
            set
            {
                Adam.Preferences.WriteString("Reporting", "Formatvorlagen", value.ToString());
            }
        }

        #endregion

        #region IViewer Members

        /// <summary>
        /// Property Context muß als Rückgabeobjekt das IViewer Member haben
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Wird beim Aktivieren des Views aufgerufen
        /// </summary>
        public bool OnViewerActivate()
        {
            bool done = true;
            try
            {
            }
            catch (Exception ex)
            {
                throw new WohnbauException(this.GetType().ToString() + ".OnViewerActivate()", ex);
            }
            return done;
        }

        /// <summary>
        /// Wird beim Deaktivieren des Views aufgerufen.
        /// Die gewählten Vorlagen werden als Default gespeichert und als aktuelle Vorlagen gesetzt.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.DefaultFormatvorlagen = this.cboFormatvorlage.SelectedIndex;
            this.DefaultHeaderFooter = this.cboDeckblatt.SelectedIndex;

            Adam.Mandant.HeaderFooterManager.Current = this.cboDeckblatt.SelectedItem as HeaderFooterTemplate;
            Adam.Mandant.FormatvorlagenManager.Current = this.cboFormatvorlage.SelectedItem as Formatvorlage;
            return true;
        }

        /// <summary>
        /// Wird beim Laden des Views aufgerufen. Hier werden die Vorlagen aus Adam.Mandant geladen
        /// und in der GUI angezeigt
        /// </summary>
        public bool OnViewerLoad()
        {
            // ToolTips setzen
            this.SetToolTips();

            // Deckblätter
            this.cboDeckblatt.DataSource = Adam.Mandant.HeaderFooterTemplates;
            this.cboDeckblatt.DisplayMember = "Bezeichnung";
            this.cboDeckblatt.ValueMember = "Id";
            this.cboDeckblatt.SelectedIndex = this.DefaultHeaderFooter;

            // Formatvorlage
            this.cboFormatvorlage.DataSource = Adam.Mandant.Formatvorlagen;
            this.cboFormatvorlage.DisplayMember = "Bezeichnung";
            this.cboFormatvorlage.ValueMember = "Id";
            this.cboFormatvorlage.SelectedIndex = this.DefaultFormatvorlagen;

            this.cboFormatvorlage.SelectedIndexChanged += new EventHandler(cboFormatvorlage_SelectedIndexChanged);
            this.cboDeckblatt.SelectedIndexChanged += new EventHandler(cboDeckblatt_SelectedIndexChanged);

            this.gbOptionen.Visible = false;

            return true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Setzen der einzelnen ToolTips
        /// </summary>
        private void SetToolTips()
        {
            this.tt.SetToolTip(this.cboFormatvorlage, "Formatvorlage");
            this.tt.SetToolTip(this.cboDeckblatt, "Deckblatt");
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Wird ausgelöst, wenn Formatvorlage neu angewählt wird
        /// </summary>
        private void cboFormatvorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Adam.Mandant.FormatvorlagenManager.Current = this.cboFormatvorlage.SelectedItem as Formatvorlage;
        }

        /// <summary>
        /// Wird ausgelöst, wenn Deckblatt neu angewählt wird
        /// </summary>
        private void cboDeckblatt_SelectedIndexChanged(object sender, EventArgs e)
        {
            Adam.Mandant.HeaderFooterManager.Current = this.cboDeckblatt.SelectedItem as HeaderFooterTemplate;
        }

        #endregion
    }
}
