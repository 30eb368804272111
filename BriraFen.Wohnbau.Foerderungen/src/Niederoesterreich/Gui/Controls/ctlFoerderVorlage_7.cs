/*
 * Binds a FoerderVorlage_7 object to the base-class controls and shows the monthly subsidy it
 * computes from annual income, a base amount and a referenced funding template. OnViewerLoad binds
 * the template list and attaches the handlers. OnViewerActivate restores the stored values. Each
 * edit is written into the object, and then Calculate refreshes the subsidy through
 * GetWohnzuschuss. OnViewerDeactivate validates the object and returns whether it is valid.
 * FoerderVorlage must be assigned before any of these run.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_7 : ctlFoerderVorlage_7_vo, IViewerVorlage
    {
        private object vorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_7()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        public object FoerderVorlage
        {
            get
            {
                if (vorlage == null)
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        /// <summary>
        /// Because this uses an as-cast, an object of another type yields null, and the next member
        /// access on it throws.
        /// </summary>
        private FoerderVorlage_7 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_7;
            }
        }

        #region IViewer Members

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        public bool OnViewerLoad()
        {
            SetToolTips();
            // The data source is set before the handlers are attached, so binding's initial
            // selection does not overwrite CurrentVorlage.
            this.cboFoerderVorlage.DataSource = Vorlage.FoerderVorlagen;
            this.cboFoerderVorlage.DisplayMember = "Kurzbezeichnung";
            this.cboFoerderVorlage.ValueMember = "IdFoerderVorlage";
            this.cboFoerderVorlage.SelectedIndexChanged += new EventHandler(cboFoerderVorlage_SelectedIndexChanged);
            this.tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);
            this.pb_Einkommen.Click += new EventHandler(pb_Einkommen_Click);
            this.tbBasis.TextChanged += new EventHandler(tbBasis_TextChanged);
            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(this.cboFoerderVorlage, "bezieht sich auf Förderung");
            tt.SetToolTip(this.tbEinkommen, "Jahreseinkommen");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.tbBasis, "Basis");
            tt.SetToolTip(this.pb_Einkommen, "Einkommen übernehmen");
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            tbEinkommen.Value = Vorlage.Einkommen;
            tbAnrechenbar.Value = Vorlage.AnrechenbaresEinkommen;
            // The stored base is saved first because selecting the template below raises the
            // selection handler. That handler overwrites tbBasis with the template's BasisBetrag,
            // and the box's TextChanged handler then stores that value in Vorlage.Basis. Assigning
            // the saved value afterwards restores it.
            var basis = Vorlage.Basis;
            // CurrentVorlage holds a Guid as a string. A malformed string makes this constructor
            // throw. The Guid is matched against the IdFoerderVorlage values.
            this.cboFoerderVorlage.SelectedValue = new Guid(Vorlage.CurrentVorlage);
            tbBasis.Value = basis;
            lbProzent.Text = string.Format("{0} % Zuschuss", Vorlage.Prozent);
            return true;
        }

        #endregion

        /// <summary>
        /// Choosing a template stores its Id as a string and replaces any manually entered base
        /// with the template's BasisBetrag.
        /// </summary>
        private void cboFoerderVorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentVorlage = this.cboFoerderVorlage.SelectedValue.ToString();
            tbBasis.Value = Vorlage.BasisBetrag;
            Calculate();
        }

        /// <summary>
        /// The income is stored first so that the creditable income and the percentage read below
        /// reflect the new value.
        /// </summary>
        private void tbEinkommen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Einkommen = tbEinkommen.Value;
            tbAnrechenbar.Value = Vorlage.AnrechenbaresEinkommen;
            lbProzent.Text = string.Format("{0} % Zuschuss", Vorlage.Prozent);
            Calculate();
        }

        private void pb_Einkommen_Click(object sender, EventArgs e)
        {
            // This copies the annual eligible income from the Stichtag's Beratung into the box.
            // The TextChanged handler then does the storing and recalculating.
            tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
        }

        private void Calculate()
        {
            tbZuschuss.Value = Vorlage.GetWohnzuschuss();
        }

        private void tbBasis_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Basis = tbBasis.Value;
            Calculate();
        }

    }
}
