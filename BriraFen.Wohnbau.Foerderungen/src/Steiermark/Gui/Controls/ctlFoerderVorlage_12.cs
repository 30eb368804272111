/*
 * Lets the user configure a FoerderVorlage_12 and shows the subsidy from Vorlage.GetZuschuss. The
 * inputs are an object type, three mutually exclusive measure boxes (Grundschutz, Funktionsfaehig,
 * Komplettierung), a Wohnheime flag, costs and the number of objects. The object type decides
 * which boxes are enabled or preset. Checking one measure box clears the other two, whose own
 * handlers then write false into Vorlage. Most handlers recompute the subsidy only when
 * CurrentAnzahl is above 0, while the Wohnheime and cost handlers always recompute. OnViewerLoad
 * attaches the handlers once, and OnViewerActivate restores the controls from Vorlage and
 * re-applies the exclusivity.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using BriraFen.Wohnbau.Utility;

    using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;

    public class ctlFoerderVorlage_12 : ctlFoerderVorlage_12_vo, IViewerVorlage, IViewer
    {
        private object foerderVorlage = null;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_12()
        { }

        #region Properties

        public object FoerderVorlage
        {
            get { return this.foerderVorlage; }
            set { this.foerderVorlage = value; }
        }

        public IViewer Context
        {
            get { return this; }
        }

        public FoerderVorlage_12 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_12; }
        }

        #endregion

        /// <summary>
        /// Every subsidy shown in tb_Zuschuss comes through here from Vorlage.GetZuschuss.
        /// </summary>
        private Decimal Calculate()
        {
            Decimal ret = 0.0M;

            ret = this.Vorlage.GetZuschuss();

            return ret;
        }

        #region IViewer

        public bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "projekt3");

            this.cbo_Foerderungsobjekt.DataSource = this.Vorlage.FoerderObjekt;
            this.cbo_Foerderungsobjekt.DisplayMember = "Text";
            this.cbo_Foerderungsobjekt.ValueMember = "Tag";
            this.cbo_Foerderungsobjekt.SelectedIndexChanged += this.cbo_Foerderungsobjekt_SelectedIndexChanged;

            this.chk_Funktionsfaehig.CheckedChanged += this.chk_Funktionsfaehig_CheckedChanged;
            this.chk_Grundschutz.CheckedChanged     += this.chk_Grundschutz_CheckedChanged;
            this.chk_Komplettierung.CheckedChanged  += this.chk_Komplettierung_CheckedChanged;
            this.tb_AnzahlWohnObjekte.TextChanged   += this.tb_AnzahlWohnObjekte_TextChanged;

            this.chk_Wohnheime.CheckedChanged       += this.chk_Wohnheime_CheckedChanged;
            this.tb_Kosten.TextChanged              += this.tb_Kosten_TextChanged;

            return true;
        }

        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            this.cbo_Foerderungsobjekt.SelectedValue = this.Vorlage.CurrentFoerderObjekt;

            // Read before chk_Grundschutz is set, because its handler can clear the other two
            // boxes, and their handlers write false into Vorlage.
            bool bFunktionsfaehig = this.Vorlage.GrundschutzHerstellungFunktion;
            bool bKomplettierung = this.Vorlage.Komplettierung;
            this.chk_Grundschutz.Checked = this.Vorlage.Grundschutz;
            if (!this.chk_Grundschutz.Checked)
            {
                this.chk_Komplettierung.Checked = bKomplettierung;
                this.chk_Funktionsfaehig.Checked = bFunktionsfaehig;
            }
            // The first checked box in the order Grundschutz, Funktionsfaehig, Komplettierung
            // wins: the other two are cleared in the controls and in Vorlage, then disabled.
            if (this.chk_Grundschutz.Checked)
            {
                this.chk_Funktionsfaehig.Checked = false;
                this.Vorlage.GrundschutzHerstellungFunktion = this.chk_Funktionsfaehig.Checked;

                this.chk_Komplettierung.Checked = false;
                this.Vorlage.Komplettierung = this.chk_Komplettierung.Checked;

                this.chk_Funktionsfaehig.Enabled = ! this.chk_Grundschutz.Checked;
                this.chk_Komplettierung.Enabled = ! this.chk_Grundschutz.Checked;
            }
            else if (this.chk_Funktionsfaehig.Checked)
            {
                this.chk_Grundschutz.Checked = false;
                this.Vorlage.Grundschutz = this.chk_Grundschutz.Checked;

                this.chk_Komplettierung.Checked = false;
                this.Vorlage.Komplettierung = this.chk_Komplettierung.Checked;

                this.chk_Grundschutz.Enabled = ! this.chk_Funktionsfaehig.Checked;
                this.chk_Komplettierung.Enabled = ! this.chk_Funktionsfaehig.Checked;
            }
            else if (this.chk_Komplettierung.Checked)
            {
                this.chk_Funktionsfaehig.Checked = false;
                this.Vorlage.GrundschutzHerstellungFunktion = this.chk_Funktionsfaehig.Checked;

                this.chk_Grundschutz.Checked = false;
                this.Vorlage.Grundschutz = this.chk_Grundschutz.Checked;

                this.chk_Funktionsfaehig.Enabled = ! this.chk_Komplettierung.Checked;
                this.chk_Grundschutz.Enabled = ! this.chk_Komplettierung.Checked;
            }

            // Object type 0 never allows Wohnheime.
            if (this.Vorlage.CurrentFoerderObjekt == 0)
            {
                this.chk_Wohnheime.Checked = false;
                this.chk_Wohnheime.Enabled = false;
            }

            // Costs are shown only for object type 2; for other types the box shows 0. Setting the
            // box can fire tb_Kosten_TextChanged, which stores the shown value in Vorlage.Kosten.
            if (this.Vorlage.CurrentFoerderObjekt == 2)
            {
                this.tb_Kosten.Value = this.Vorlage.Kosten;
            }
            else
            {
                this.tb_Kosten.Value = 0.0M;
            }

            if (this.Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = this.Calculate();
            }

            // Set last because the text change can run tb_AnzahlWohnObjekte_TextChanged, which
            // parses the count, stores it and recomputes the subsidy from the restored state.
            this.tb_AnzahlWohnObjekte.Text = this.Vorlage.CurrentAnzahl.ToString();

            return true;
        }

        #endregion

        #region Events

        private void cbo_Foerderungsobjekt_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Vorlage.CurrentFoerderObjekt = (int) this.cbo_Foerderungsobjekt.SelectedValue;

            // Type 0 has its own check, and types 1 and 2 share an if/else pair, so only the
            // matching block runs. Any other value only triggers the recomputation below.
            if (this.Vorlage.CurrentFoerderObjekt == 0)
            {
                this.chk_Grundschutz.Enabled = true;
                this.chk_Funktionsfaehig.Enabled = true;
                this.chk_Komplettierung.Enabled = true;

                this.chk_Wohnheime.Checked = false;
                this.chk_Wohnheime.Enabled = false;

                this.tb_Kosten.Enabled = false;
            }

            // Type 1 excludes Komplettierung and keeps the cost box disabled.
            if (this.Vorlage.CurrentFoerderObjekt == 1)
            {
                this.chk_Grundschutz.Enabled = true;
                this.chk_Grundschutz.Checked = false;
                this.chk_Funktionsfaehig.Enabled = true;
                this.chk_Komplettierung.Checked = false;
                this.chk_Komplettierung.Enabled = false;

                this.chk_Wohnheime.Enabled = true;

                this.tb_Kosten.Enabled = false;
            }
            else if (this.Vorlage.CurrentFoerderObjekt == 2)
            {
                // Type 2 presets Komplettierung and Wohnheime, locks out the other two measures
                // and opens the cost box.
                this.chk_Komplettierung.Enabled = true;
                this.chk_Komplettierung.Checked = true;
                this.chk_Grundschutz.Checked = false;
                this.chk_Grundschutz.Enabled = false;
                this.chk_Funktionsfaehig.Checked = false;
                this.chk_Funktionsfaehig.Enabled = false;

                this.chk_Wohnheime.Enabled = true;
                this.chk_Wohnheime.Checked = true;

                this.tb_Kosten.Enabled = true;
            }

            if (this.Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = this.Calculate();
            }
        }
        private void chk_Funktionsfaehig_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.GrundschutzHerstellungFunktion = this.chk_Funktionsfaehig.Checked;

            // Checking clears the other two boxes; unchecking leaves them as they are.
            if (this.chk_Funktionsfaehig.Checked)
            {
                this.chk_Grundschutz.Checked = false;
                this.chk_Komplettierung.Checked = false;
            }

            if (this.Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = this.Calculate();
            }
        }

        private void chk_Komplettierung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Komplettierung = this.chk_Komplettierung.Checked;

            if (this.chk_Komplettierung.Checked)
            {
                this.chk_Grundschutz.Checked = false;
                this.chk_Funktionsfaehig.Checked = false;
            }

            if (this.Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = this.Calculate();
            }
        }

        private void chk_Grundschutz_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Grundschutz = this.chk_Grundschutz.Checked;

            if (this.chk_Grundschutz.Checked)
            {
                this.chk_Komplettierung.Checked = false;
                this.chk_Funktionsfaehig.Checked = false;
            }
            else
            {
                // Unchecking re-enables the others except where the object type excludes them:
                // Funktionsfaehig stays disabled for type 2, Komplettierung for type 1.
                this.chk_Funktionsfaehig.Enabled = this.Vorlage.CurrentFoerderObjekt != 2;
                this.chk_Komplettierung.Enabled = this.Vorlage.CurrentFoerderObjekt != 1;
            }

            if (this.Vorlage.CurrentAnzahl > 0)
            {
                this.tb_Zuschuss.Value = this.Calculate();
            }
        }
        private void tb_AnzahlWohnObjekte_TextChanged(object sender, EventArgs e)
        {
            int anzahl = 0;

            try
            {
                // Non-numeric, empty or out-of-Int16-range text throws and is treated as 0.
                // Example: "12" stores 12, "abc" stores 0, and "-3" stores -3 and shows a subsidy
                // of 0.
                anzahl = Convert.ToInt16(this.tb_AnzahlWohnObjekte.Text);
                this.Vorlage.CurrentAnzahl = anzahl;
            }
            catch
            {
                anzahl = 0;
                this.Vorlage.CurrentAnzahl = anzahl;
            }

            if (anzahl > 0)
            {
                // With Wohnheime checked and no costs entered, the previous subsidy is left in
                // place instead of being recomputed.
                if (!(this.chk_Wohnheime.Checked && this.tb_Kosten.Value == 0.0M))
                {
                    this.tb_Zuschuss.Value = this.Calculate();
                }
            }
            else
            {
                this.tb_Zuschuss.Value = 0.0M;
            }
        }

        private void chk_Wohnheime_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Wohnheime = this.chk_Wohnheime.Checked;
            // Recomputes regardless of CurrentAnzahl, unlike the measure handlers.
            this.tb_Zuschuss.Value = this.Calculate();
        }

        private void tb_Kosten_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Kosten = this.tb_Kosten.Value;
            this.tb_Zuschuss.Value = this.Calculate();
        }

        #endregion
    }
}
