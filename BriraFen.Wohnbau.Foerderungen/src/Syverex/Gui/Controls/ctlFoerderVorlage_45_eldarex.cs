/*
 * Binds a FoerderVorlage_45 object to the panel's fields and recalculates the derived amounts
 * after each edit. The host sets FoerderVorlage, then calls OnViewerLoad once to fill the combo
 * boxes and attach the handlers, and then OnViewerActivate to copy the stored values into the
 * controls. Each handler writes one input back to the object and calls Calculate. Floor-area and
 * age checks are recorded in BrokenRules, and OnViewerDeactivate reports whether the object is
 * valid.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public partial class ctlFoerderVorlage_45_eldarex : UserControl, IViewerVorlage
    {
        public ctlFoerderVorlage_45_eldarex()
        {
            InitializeComponent();
        }

        protected object vorlage;

		public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// This is null when FoerderVorlage holds any other type, and every member below that reads
        /// it then throws a NullReferenceException.
        /// </summary>
        private FoerderVorlage_45 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_45; }
        }

        /// <summary>
        /// Refreshes the three read-only boxes from values the object derives, so it must run after
        /// any input has been written back to the object.
        /// </summary>
        public void Calculate()
        {
            tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
            tbMtlRate.Value = Vorlage.GetMonatlicheRate();
            tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
        }

        public virtual bool OnViewerActivate()
        {
			StringBuilder sb = null;

			tbAlter.Value = Vorlage.Alter;
            tbKosten.Value = Vorlage.Kosten;
            // This selects by Id, while cboFoerderhoehe_SelectedIndexChanged stores SelectedIndex,
            // so the two only agree when each item's Id equals its position in the list.
            cboFoerderhoehe.SelectedValue = Vorlage.FoerderhoeheIndex;
            tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
            cboLaufzeit.SelectedValue = Vorlage.Laufzeit;
            tbZinssatz.Value = Vorlage.Zinssatz;
            chkPassivhaus.Checked = Vorlage.Passivhaus;
            Calculate();

            sb = new StringBuilder();
			sb.Append("Die Wohnnutzfläche muß mindestens ");
			sb.Append(Decimal.Round(Vorlage.MinNutzfläche, 0));
			sb.Append(" m² und maximal ");
			sb.Append(Decimal.Round(Vorlage.MaxNutzfläche, 0));
			sb.Append(" m² betragen!");

			// The rule counts as broken when the condition is true. For example, with a range of
			// 50 to 150 and an area of 160, the condition is true and the message is recorded.
			Vorlage.BrokenRules.Assert("Nutzfläche",
			    sb.ToString(), 
				(Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche
				 || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche));

			Vorlage.Validate();

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
			// Returning IsValid lets the host refuse to leave this view while any rule is broken.
			Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public virtual bool OnViewerLoad()
        {
            // DisplayMember and ValueMember are set after DataSource. The handlers are attached
            // only after binding, so the selection that binding makes does not write back into the
            // object.
            cboFoerderhoehe.DataSource = Vorlage.Foerderhoehe;
            cboFoerderhoehe.DisplayMember = "Bezeichnung";
            cboFoerderhoehe.ValueMember = "Id";
            
            cboLaufzeit.DataSource = Vorlage.Laufzeiten;
            cboLaufzeit.DisplayMember = "Text";
            cboLaufzeit.ValueMember = "Tag";

            SetToolTip();

            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            cboFoerderhoehe.SelectedIndexChanged += new EventHandler(cboFoerderhoehe_SelectedIndexChanged);
            cboLaufzeit.SelectedIndexChanged += new EventHandler(cboLaufzeit_SelectedIndexChanged);
            chkPassivhaus.CheckedChanged += new EventHandler(chkPassivhaus_SelectedIndexChanged);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            tbAlter.Leave += new EventHandler(tbAlter_Leave);

            return true;
        }

        private void SetToolTip()
        {
            InfoTips.SetToolTip(cboFoerderhoehe, "Wählt Fördersätze pro m² Wohnnutzfläche für den Einmalzuschuss und das Darlehen aus");
            InfoTips.SetToolTip(cboLaufzeit, "Wählt eine Laufzeit für das Darlehen aus");
            InfoTips.SetToolTip(chkPassivhaus, "Erhöht den Fördersatz pro m² Wohnnutzfläche für den Einmalzuschuss");
            InfoTips.SetToolTip(pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");
            InfoTips.SetToolTip(tbAlter, "Alter des Objekts");
            InfoTips.SetToolTip(tbDarlehenshoehe, "Höhe des Darlehens");
            InfoTips.SetToolTip(tbKosten, "Kosten für die umfassende thermisch-energetische Sanierung");
            InfoTips.SetToolTip(tbEinmalzuschuss, "Höhe für den einmaligen, nicht rückzahlbaren Zuschuss");
            InfoTips.SetToolTip(tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");
            InfoTips.SetToolTip(tbZinssatz, "Höhe des Zinssatzes für das Darlehen");
        }

        private void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.FoerderhoeheIndex = cboFoerderhoehe.SelectedIndex;
            Calculate();
        }

        private void cboLaufzeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items in Laufzeiten must be TextValuePair objects with an int Tag. Any other
            // item type makes tvp null or makes the cast throw.
            TextValuePair tvp = cboLaufzeit.SelectedItem as TextValuePair;
            Vorlage.Laufzeit = (int)tvp.Tag;
            Calculate();
        }

		private void chkPassivhaus_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.Passivhaus = chkPassivhaus.Checked;
			Calculate();
		}

		protected void pbZinssatz_Click(object sender, EventArgs e)
		{
			// Replaces the rate with the standard value from Stichtag and mirrors it into the text
			// box before recalculating.
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
			tbZinssatz.Value = Vorlage.Zinssatz;
			Calculate();
		}

        protected void tbAlter_Leave(object sender, EventArgs e)
        {
            // The age is taken only when the box loses focus, not on every keystroke. The cast
            // truncates, so 12.9 becomes 12.
            Vorlage.Alter = (int)tbAlter.Value;
            Calculate();

            // The age rule is checked here only, so a value loaded in OnViewerActivate is never
            // tested against MinAlter.
            Vorlage.BrokenRules.Assert("Alter",
                "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!",
                (Vorlage.Alter < Vorlage.MinAlter));

            Vorlage.Validate();
        }

        protected void tbKosten_TextChanged(object sender, EventArgs e)
        {
            // Unlike the age, the costs and the rate are written back on every text change, so the
            // results update while the user types.
            Vorlage.Kosten = tbKosten.Value;
            Calculate();
        }

		protected void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }
    }
}
