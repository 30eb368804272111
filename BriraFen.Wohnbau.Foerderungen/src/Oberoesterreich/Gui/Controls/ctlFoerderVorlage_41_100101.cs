/*
 * Links a subsidy template object to the panel's inputs and shows the amounts the template
 * computes. OnViewerLoad fills the energy-type list from the template and only then wires the
 * change handlers. OnViewerActivate copies the template's flags, parking counts and interest rate
 * into the inputs and runs Calculate. Each handler writes one input back to the template and calls
 * Calculate, which reads six amounts back into read-only boxes. FoerderVorlage must be set before
 * load or activate, because every step reads through it.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_41_100101 : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// The template is reached only through FoerderVorlage, whose getter throws while this is
        /// still null.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_41_100101() : base()
        {
            InitializeComponent();
        }

        public IViewer Context
        {
            get { return this; }
        }
        public object FoerderVorlage
        {
            get
            {
                if (foerderVorlage == null) throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                return foerderVorlage;
            }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The as cast yields null when the object is not a FoerderVorlage_41, so any member access
        /// through Vorlage then throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_41 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_41; }
        }

        /// <summary>
        /// The control keeps no amounts of its own: every figure is read fresh from the template,
        /// so the boxes always match its current inputs.
        /// </summary>
        private void Calculate()
        {
            tbFoerderhoehe.Value = Vorlage.GetHauptfoerderung();
            tbFoerderhoeheZF.Value = Vorlage.GetZusatzfoerderungen();
            tbGesamtfoerderung.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
            tbZuschuss.Value = Vorlage.GetZuschuss();
            tbBelastung.Value = Vorlage.GetBelastung();
        }

        #region Implementation of IViewer

        public bool OnViewerActivate()
        {
            // Once OnViewerLoad has wired the handlers, each assignment here that changes a value
            // fires its handler, which writes the same value back and recalculates. The closing
            // Calculate covers the values that did not change.
            chkBiomasse.Checked = Vorlage.HasBiomasse;
            chkDaemmstoffe.Checked = Vorlage.HasDaemmstoffe;
            tbAnzahlGaragen.Value = Vorlage.AnzahlGaragen;
            tbAnzahlTGaragen.Value = Vorlage.AnzahlTiefgaragen;
            tbZinssatz.Value = Vorlage.Zinssatz;

            Calculate();

            return true;
        }
        public bool OnViewerDeactivate()
        {
            return true;
        }
        public bool OnViewerLoad()
        {
            SetTooltip();
          
            picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The list and its initial selection are set before the handlers are attached, so this
            // setup does not write back to the template or recalculate.
            cboEnergietyp.DataSource = Vorlage.HausTypList;
            cboEnergietyp.DisplayMember = "Bezeichnung";
            cboEnergietyp.ValueMember = "Id";
            cboEnergietyp.SelectedValue = Vorlage.CurrentHausTyp;

            chkDaemmstoffe.CheckedChanged += new EventHandler(chkDaemmstoffe_CheckedChanged);
            chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
            cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
            tbAnzahlGaragen.TextChanged += new EventHandler(tbAnzahlGaragen_TextChanged);
            tbAnzahlTGaragen.TextChanged += new EventHandler(tbAnzahlTGaragen_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

            return true;
        }
        private void SetTooltip()
        {
            tt.SetToolTip(cboEnergietyp, "Energietyp");
            tt.SetToolTip(chkBiomasse, "Biomasse");
            tt.SetToolTip(chkDaemmstoffe, "Dämmstoffe");
            tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
            tt.SetToolTip(tbFoerderhoeheZF, "Höhe der Zusatzförderungen");
            tt.SetToolTip(tbGesamtfoerderung, "Höhe der Gesamtförderung");
            tt.SetToolTip(tbBelastung, "monatliche Belastung");
            tt.SetToolTip(tbRate, "monatliche Rate");
            tt.SetToolTip(tbZinssatz, "Zinssatz");
            tt.SetToolTip(tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(tbAnzahlTGaragen, "Anzahl der Tiefgaragenplätze");
            tt.SetToolTip(tbAnzahlGaragen, "Anzahl der Garagenplätze");
        }
        #endregion Implementation of IViewer

        #region Methoden
        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds the item's Id (ValueMember), which is unboxed here, so Id must
            // be an int.
            Vorlage.CurrentHausTyp = (int)cboEnergietyp.SelectedValue;
            Calculate();
        }
        private void chkBiomasse_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasBiomasse = chkBiomasse.Checked;
            Calculate();
        }
        private void chkDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasDaemmstoffe = chkDaemmstoffe.Checked;
            Calculate();
        }
        private void tbAnzahlGaragen_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates the decimal toward zero. Because the box allows no decimals and
            // no negatives, a count typed as 3 reaches the template as 3.
            Vorlage.AnzahlGaragen = (int)tbAnzahlGaragen.Value;
            Calculate();
        }
        private void tbAnzahlTGaragen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AnzahlTiefgaragen = (int)tbAnzahlTGaragen.Value;
            Calculate();
        }
        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so the template and all amounts update while
            // the rate is being typed, for example at 3, then 3, and then 3,5.
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }
        #endregion
    }
}
