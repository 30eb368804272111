/*
 * Connects a FoerderVorlage_9 housing-allowance template to the inherited input and result fields.
 * OnViewerLoad attaches the change handlers, tooltips and image, and must run before
 * OnViewerActivate. OnViewerActivate loads the flags and rent from the template, computes the
 * grant and shows the area and eligible rent. Each edit is written back to the template and,
 * depending on the other flags, triggers CalculateZuschuss, which refreshes the grant and the
 * reasonable-expense field and asserts an income rule. OnViewerDeactivate validates and returns
 * the template's IsValid.
 */
namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;

    public class ctlFoerderVorlage_9 : ctlFoerderVorlage_9_vo, IViewerVorlage, IViewer
    {
        private Object foerderVorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_9()
        {
            // The tooltip is created without a container, so it is released explicitly when the
            // control is disposed.
            Disposed += delegate { tt.Dispose(); };
        }

        #region Getter / Setter

        public Object FoerderVorlage
        {
            get { return this.foerderVorlage; }
            set { this.foerderVorlage = value; }
        }

        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// The as cast yields null for any other template type, and each use of a member then
        /// throws.
        /// </summary>
        private FoerderVorlage_9 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_9; }
        }

        #endregion Getter / Setter

        #region IViewerVorlage Members

        public bool OnViewerLoad()
        {
            this.cb_Familie.CheckedChanged += new EventHandler(this.cb_Familie_CheckedChanged);
            this.cb_MindErwerb.CheckedChanged += new EventHandler(this.cb_MindErwerb_CheckedChanged);
            this.cb_BehindertesKind.CheckedChanged += new EventHandler(this.cb_BehindertesKind_CheckedChanged);

            this.tb_Wohnungsaufwand.TextChanged += new EventHandler(this.tb_Wohnungsaufwand_TextChanged);

            this.tt.SetToolTip(this.cb_Familie, "Wohnbeihilfe für Familie berechnen");
            this.tt.SetToolTip(this.cb_BehindertesKind, "Wohnbeihilfe unter Berücksichtigung eines behinderten Kindes berechnen");
            this.tt.SetToolTip(this.cb_MindErwerb, "Wohnbeihilfe unter Berücksichtigung einer Minderung der Erwerbsfähigkeit von mindestens 55 % berechnen");
            this.tt.SetToolTip(this.tb_Wohnungsaufwand, "Tatsächlich aufgewendeter monatlicher Mietaufwand");
            this.tt.SetToolTip(this.tb_ZA, "Errechneter zumutbarer Mietbetrag");
            this.tt.SetToolTip(this.tb_Nutzflaeche, "Nutzfläche der Wohnung in m²");
            this.tt.SetToolTip(this.tb_FoerderbareNutzflaeche, "Errechnete förderbare Nutzfläche der Wohnung in m²");
            this.tt.SetToolTip(this.tb_FoerderbareMiete, "Errechneter förderbarer Mietaufwand");
            this.tt.SetToolTip(this.tb_Zuschuss, "Errechnte Behilfe, die gewährt werden kann.");

            this.pb.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            return true;
        }

        public bool OnViewerActivate()
        {
            // Handlers are attached already, so each changed checkbox writes its value back and
            // may recompute before CalculateZuschuss runs below.
            this.cb_Familie.Checked = this.Vorlage.Familie;
            this.cb_MindErwerb.Checked = this.Vorlage.MindErwerb;
            this.cb_BehindertesKind.Checked = this.Vorlage.BehindertesKind;
            this.tb_Wohnungsaufwand.Value = this.Vorlage.AufwandWohnung;
            this.CalculateZuschuss();
            this.tb_Nutzflaeche.Value = this.Vorlage.Stichtag.Nutzflaeche;
            this.tb_FoerderbareNutzflaeche.Value = this.Vorlage.FoerderbareNutzflaeche;
            this.tb_FoerderbareMiete.Value = this.Vorlage.FoerderbareMiete;

            // For fewer than two persons, e.g. one, the family and disabled-child boxes are
            // cleared, which writes false back through their handlers, and then disabled.
            if (this.Vorlage.Stichtag.Personen < 2)
            {
                this.cb_Familie.Checked = false;
                this.cb_Familie.Enabled = false;
                this.cb_BehindertesKind.Checked = false;
                this.cb_BehindertesKind.Enabled = false;
            }
            else
            {
                this.cb_Familie.Enabled = true;
                this.cb_BehindertesKind.Enabled = true;
            }

            return true;
        }

        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        private void CalculateZuschuss()
        {
            decimal dec = new decimal(0, 0, 0, false, 2);
            this.tb_Zuschuss.Value = this.Vorlage.GetMonatlichenZuschuss();

            // The template's monthly expense is shown as the reasonable amount, and the rule check
            // below reads it back from that field.
            dec = this.Vorlage.MonatlicherAufwand;
            this.tb_ZA.Value = dec;
            // The condition is true when that amount is zero or below, e.g. 0,00, and false for
            // any positive amount such as 12,50.
            this.Vorlage.BrokenRules.Assert("NichtFoerderbaresEinkommen",
                "Aufgrund des Einkommens kann keine Förderung erteilt werden!",
                (this.tb_ZA.Value <= new decimal(0, 0, 0, false, 2)));
        }

        private void CalculateZA()
        {
            // Has the template initialise its own ZumutbarerAufwand object before reading the
            // amount from it into tb_ZA.
            FoerderVorlage_9.ZumutbarerAufwand za = null;
            za = this.Vorlage.ZumutbarAufwand;
            this.Vorlage.InitZumutbarerAufwand(za);
            this.tb_ZA.Value = za.GetZumutbarerAufwand();
        }

        #endregion IViewerVorlage Members

        #region Events

        private void cb_Familie_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Familie = this.cb_Familie.Checked;
            // The grant is recomputed only while the other two boxes are unchecked. For example,
            // with MindErwerb ticked, toggling Familie updates the template but leaves tb_Zuschuss
            // as it was.
            if (!this.cb_BehindertesKind.Checked && !this.cb_MindErwerb.Checked)
            {
                this.CalculateZuschuss();
            }
        }

        private void cb_MindErwerb_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule: recomputes only when neither Familie nor BehindertesKind is checked.
            this.Vorlage.MindErwerb = this.cb_MindErwerb.Checked;
            if (!this.cb_Familie.Checked && !this.cb_BehindertesKind.Checked)
            {
                this.CalculateZuschuss();
            }
        }

        private void cb_BehindertesKind_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes only when neither Familie nor MindErwerb is checked.
            this.Vorlage.BehindertesKind = this.cb_BehindertesKind.Checked;
            if (!this.cb_Familie.Checked && !this.cb_MindErwerb.Checked)
            {
                this.CalculateZuschuss();
            }
        }

        private void tb_Wohnungsaufwand_TextChanged(object sender, EventArgs e)
        {
            // A rent change always updates the eligible rent and recomputes, whatever the
            // checkboxes show.
            this.Vorlage.AufwandWohnung = this.tb_Wohnungsaufwand.Value;
            this.tb_FoerderbareMiete.Value = this.Vorlage.FoerderbareMiete;
            this.CalculateZuschuss();
        }

        #endregion Events
    }
}
