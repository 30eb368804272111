/*
 * Shows and edits a housing subsidy template held as an untyped object, which must be a
 * FoerderVorlage_14 since every member reads it through the Vorlage cast. OnViewerLoad fills the
 * template list and attaches the change handlers. OnViewerActivate copies the template's values
 * into the fields. Edits to income, template or base write back to the template and then call
 * Calculate for the monthly grant. OnViewerDeactivate validates the template.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_13_090301 : UserControl, IViewerVorlage
    {
        object vorlage;
        private ToolTip tt = new ToolTip();
 
        public ctlFoerderVorlage_13_090301()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reading throws until a template has been assigned, so assign it before the viewer
        /// methods run.
        /// </summary>
        public object FoerderVorlage
        {
            get 
            {
                if (vorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        /// <summary>
        /// The as-cast yields null for any other type, so each later member access would then
        /// throw.
        /// </summary>
        private FoerderVorlage_14 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_14; }
        }

        #region Interface

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            SetToolTips();
            cboFoerderVorlage.DataSource = Vorlage.FoerderVorlagen;
            cboFoerderVorlage.DisplayMember = "Kurzbezeichnung";
            cboFoerderVorlage.ValueMember = "IdFoerderVorlage";
            // Handlers are attached only after the data source is bound, so filling the list does
            // not already write a selection into the template.
            cboFoerderVorlage.SelectedIndexChanged += new EventHandler(cboFoerderVorlage_SelectedIndexChanged);
            tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);
            pb_Einkommen.Click += new EventHandler(pb_Einkommen_Click);
            tbBasis.TextChanged += new EventHandler(tbBasis_TextChanged);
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
            // Validate runs first so that IsValid reflects the current values.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            tbEinkommen.Value = Vorlage.Einkommen;
            tbAnrechenbar.Value = Vorlage.AnrechenbaresEinkommen;
            var basis = Vorlage.Basis;
            // CurrentVorlage must be a Guid string matching an IdFoerderVorlage in the list, and
            // the selection handler writes it back as a string.
            cboFoerderVorlage.SelectedValue = new Guid(Vorlage.CurrentVorlage);
            tbBasis.Value = basis;
            this.lbProzent.Text = string.Format("{0} % Zuschuss", Vorlage.Prozent);
            return true;
        }

        #endregion

        private void cboFoerderVorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentVorlage = cboFoerderVorlage.SelectedValue.ToString();
            // Choosing a template replaces the base with that template's BasisBetrag, overwriting
            // any value typed in.
            tbBasis.Value = Vorlage.BasisBetrag;
            Calculate();
        }

        private void tbEinkommen_TextChanged(object sender, EventArgs e)
        {
            // Countable income and percentage are read only after Einkommen is set, so they follow
            // the new income.
            Vorlage.Einkommen = tbEinkommen.Value;
            tbAnrechenbar.Value = Vorlage.AnrechenbaresEinkommen;
            this.lbProzent.Text = string.Format("{0} % Zuschuss", Vorlage.Prozent);
            Calculate();
        }

        private void pb_Einkommen_Click(object sender, EventArgs e)
        {
            tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
        }

        private void Calculate()
        {
            // All three change handlers recompute the grant through this single call.
            tbZuschuss.Value = Vorlage.GetWohnzuschuss();
        }

        private void tbBasis_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Basis = tbBasis.Value;
            Calculate();
        }


    }
}
