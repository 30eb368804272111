/*
 * Housing-allowance panel for a FoerderVorlage_17 model. It has checkboxes for family, reduced
 * earning capacity and a disabled child, a monthly housing cost box, and result boxes for
 * reasonable cost, floor areas, subsidisable rent and the monthly allowance. OnViewerLoad attaches
 * the handlers, tooltips and the icon, and OnViewerActivate copies the model into the controls and
 * then recalculates. Each edit writes into the model first and then refreshes the results through
 * CalculateZuschuss.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_17.
	/// </summary>
	public class ctlFoerderVorlage_17 : ctlFoerderVorlage_17_vo, IViewerVorlage, IViewer
    {
		public ctlFoerderVorlage_17()
		{
			// The tooltip component is owned by this control and is released together with it.
			Disposed += delegate { tt.Dispose(); };
		}

        // members
        private object foerderVorlage = null;

        /// <summary>
        /// Created with the control, so it exists before OnViewerLoad registers texts on it.
        /// </summary>
        private ToolTip tt = new ToolTip();

        // properties
        public object FoerderVorlage
        {
            get { return this.foerderVorlage; }
            set { this.foerderVorlage = value; }
        }

        public IViewer Context
        {
            get { return this; }
        }

        private FoerderVorlage_17 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_17; }
        }

        public bool OnViewerLoad()
        {
            // register callbacks
            //
            this.cb_Familie.CheckedChanged += new System.EventHandler(this.cb_Familie_CheckedChanged);
            this.cb_MindErwerb.CheckedChanged += new System.EventHandler(this.cb_MindErwerb_CheckedChanged);
            this.cb_BehindertesKind.CheckedChanged += new System.EventHandler(this.cb_BehindertesKind_CheckedChanged);
            this.tb_Wohnungsaufwand.TextChanged += new EventHandler(this.tb_Wohnungsaufwand_TextChanged);

            // init tooltips
            //
            tt.SetToolTip(this.cb_Familie, "Wohnbeihilfe für Familie berechnen");
            tt.SetToolTip(this.cb_BehindertesKind, "Wohnbeihilfe unter Berücksichtigung eines behinderten Kindes berechnen");
            tt.SetToolTip(this.cb_MindErwerb, "Wohnbeihilfe unter Berücksichtigung einer Minderung der Erwerbsfähigkeit von mindestens 55 % berechnen");
            tt.SetToolTip(this.tb_Wohnungsaufwand, "Tatsächlich aufgewendeter monatlicher Mietaufwand");
            tt.SetToolTip(this.tb_ZA, "Errechneter zumutbarer Mietbetrag");
            tt.SetToolTip(this.tb_Nutzflaeche, "Nutzfläche der Wohnung in m²");
            tt.SetToolTip(this.tb_FoerderbareNutzflaeche, "Errechnete förderbare Nutzfläche der Wohnung in m²");
            tt.SetToolTip(this.tb_FoerderbareMiete, "Errechneter förderbarer Mietaufwand");
            tt.SetToolTip(this.tb_Zuschuss, "Errechnte Behilfe, die gewährt werden kann.");

            this.pb.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            return true;
        }

        public bool OnViewerActivate()
        {
            // Handlers are already attached, so a box whose state changes fires its handler, which
            // writes the same value back and may recalculate. The explicit call below covers the
            // case where nothing changed.
            this.cb_Familie.Checked = this.Vorlage.Familie;
            this.cb_MindErwerb.Checked = this.Vorlage.MindErwerb;
            this.cb_BehindertesKind.Checked = this.Vorlage.BehindertesKind;
            this.tb_Wohnungsaufwand.Value = this.Vorlage.AufwandWohnung;
            this.CalculateZuschuss();

            this.tb_Nutzflaeche.Value = this.Vorlage.Stichtag.Nutzflaeche;
            this.tb_FoerderbareNutzflaeche.Value = this.Vorlage.FoerderbareNutzflaeche;
            this.tb_FoerderbareMiete.Value = this.Vorlage.FoerderbareMiete;

            // With fewer than two persons the family options do not apply. For example, with
            // Personen 1 and Familie true the box is unchecked, and its handler then stores false
            // in the model and recalculates if the other two boxes are clear.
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
            this.tb_Zuschuss.Value = this.Vorlage.GetMonatlichenZuschuss();

            decimal monatliches_Haushaltsbrutto = this.Vorlage.MonatlicherAufwand;
            this.tb_ZA.Value = monatliches_Haushaltsbrutto;

            // Passes the rule name, its message and whether tb_ZA, just set from
            // MonatlicherAufwand, is zero or below. For example, 0.00 gives true and 12.50 gives
            // false.
            this.Vorlage.BrokenRules.Assert("NichtFoerderbaresEinkommen",
                                            "Aufgrund des Einkommens kann keine Förderung erteilt werden!",
                                            this.tb_ZA.Value <= 0.00M); 
        }

        private void CalculateZA()
        {
            // Fills the model's ZumutbarAufwand object through InitZumutbarerAufwand, then writes
            // only tb_ZA and leaves the allowance untouched.
            FoerderVorlage_17.ZumutbarerAufwand ZA = null;
            ZA = this.Vorlage.ZumutbarAufwand;
            this.Vorlage.InitZumutbarerAufwand(ZA);
            this.tb_ZA.Value = ZA.GetZumutbarerAufwand();
        }

        #region callbacks
        //
        private void cb_Familie_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Familie = this.cb_Familie.Checked;
            // Recalculates only when the other two boxes are unchecked. Checking Familie while
            // MindErwerb is checked stores true in the model but leaves tb_Zuschuss and tb_ZA as
            // they were. The same rule holds in the two handlers below.
            if (!this.cb_BehindertesKind.Checked && !this.cb_MindErwerb.Checked)
            {
                this.CalculateZuschuss();
            }
        }
        private void cb_MindErwerb_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.MindErwerb = this.cb_MindErwerb.Checked;
            if (!this.cb_Familie.Checked && !this.cb_BehindertesKind.Checked)
            {
                this.CalculateZuschuss();
            }
        }
        private void cb_BehindertesKind_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BehindertesKind = this.cb_BehindertesKind.Checked;
            if (!this.cb_Familie.Checked && !this.cb_MindErwerb.Checked)
            {
                this.CalculateZuschuss();
            }
        }

        private void tb_Wohnungsaufwand_TextChanged(object sender, System.EventArgs e)
        {
            // Subsidisable rent is refreshed before the allowance so both reflect the new cost.
            this.Vorlage.AufwandWohnung = this.tb_Wohnungsaufwand.Value;
            this.tb_FoerderbareMiete.Value = this.Vorlage.FoerderbareMiete;
            this.CalculateZuschuss(); 
        }
        #endregion callbacks
	}
}
