/*
 * Keeps a FoerderVorlage_22 model and the panel's controls in step. The host assigns
 * FoerderVorlage, calls OnViewerLoad once to wire the handlers, calls OnViewerActivate to copy
 * model values into the controls, and calls OnViewerDeactivate to validate. Every edit is written
 * back to the model, and SetControls then re-reads the derived amount and rate from it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;

using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{	
	public partial class ctlFoerderVorlage_22_090401 : ctlBaseClass, IViewerVorlage, IViewer
	{
        /// <summary>
        /// Must hold a FoerderVorlage_22 before any viewer method or handler runs, because Vorlage
        /// casts with "as" and yields null for any other type.
        /// </summary>
        object foerderVorlage;

        public ctlFoerderVorlage_22_090401()
            : base()
		{
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}
        /// <summary>
        /// A single shared tooltip, so SetControls can replace tbDarlehen's text by calling
        /// SetToolTip again.
        /// </summary>
        ToolTip tt = new ToolTip();

        #region IViewerVorlage Members

        public IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        private FoerderVorlage_22 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_22; }
        }

        #endregion

        #region IViewer Members

        /// <summary>
        /// Wird aufgerufen, um die GUI mit Werten zu Belegen.
        /// </summary>
        /// <returns>True wenn erfolgreich, False bei Fehler</returns>
        public bool OnViewerActivate()
        {
            tbKaufpreis.Value = Vorlage.Kaufpreis;

            // Once OnViewerLoad has wired them, checking a button fires the CheckedChanged
            // handlers, which write back the same flag and refresh the controls.
            if (Vorlage.Wohnbauscheck)
            {
                rbWohnbauscheck.Checked = true;
            }
            else
            {
                rbDarlehen.Checked = true;
            }

            if (Vorlage.EinkommenZuHoch)
            {
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            }
            else
            {
                lbHinweisEinkommen.Text = "";
            }
            
            // Runs last, so the shown amount and rate reflect the price and mode loaded above.
            SetControls();

            return true;
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();

            return Vorlage.IsValid; 
        }

        public bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            tt.SetToolTip(tbKaufpreis, "Höhe des Kaufpreises");
            tt.SetToolTip(tbmtlRate, "Höhe der monatlichen Rate");
            // These handlers are wired here rather than in the designer, so edits reach the model
            // only after OnViewerLoad; calling it twice attaches each handler twice.
            tbKaufpreis.TextChanged += new EventHandler(tbKaufpreis_TextChanged);
            rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
            rbWohnbauscheck.CheckedChanged += new EventHandler(rbWohnbauscheck_CheckedChanged);

            return true;
        }

        #endregion

        private void SetControls()
        {
            if (Vorlage.Wohnbauscheck)
            {
                lbDarlehen.Text = "Zuschuss";
                tbDarlehen.Value = Vorlage.GetWohnbauscheck();
                lbRate.Visible = false;
                tbmtlRate.Visible = false;

                tt.SetToolTip(tbDarlehen, "Höhe des Zuschusses");
            }
            else
            {
                lbDarlehen.Text = "Darlehen";
                tbDarlehen.Value = Vorlage.GetDarlehen();
                tbmtlRate.Value = Vorlage.GetRate();
                lbRate.Visible = true;
                tbmtlRate.Visible = true;

                tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            }
        }
        
        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // ResetDarlehensbetrag must run before SetControls so the amount field shows the
            // model's recomputed value rather than a manual entry.
            Vorlage.Wohnbauscheck = !rbDarlehen.Checked;
            Vorlage.ResetDarlehensbetrag();

            SetControls();
        }

        
        private void rbDarlehen_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the selection fires this handler and the grant handler; both derive the
            // same flag, so their order does not matter.
            Vorlage.Wohnbauscheck = !rbDarlehen.Checked;
            SetControls();
        }

        private void rbWohnbauscheck_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnbauscheck = rbWohnbauscheck.Checked;
            SetControls();
        }
        
        private void tbKaufpreis_TextChanged(object sender, EventArgs e)
        {
            // The price is stored first so that SetControls computes the amounts from the new
            // value.
            Vorlage.Kaufpreis = tbKaufpreis.Value;
            SetControls();
        }

        /// <summary>
        /// A manual amount edit refreshes only the rate, leaving the mode and labels as they are.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage.Wohnbauscheck)
            {
                return;
            }
            Vorlage.DarlehensBetrag = tbDarlehen.Value;
            tbmtlRate.Value = Vorlage.GetRate();
        }
	}
}
