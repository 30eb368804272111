/*
 * Binds a FoerderVorlage_5 model to a purchase-price field, a loan/grant radio pair and the
 * computed amount and monthly-rate fields. OnViewerLoad wires the handlers, OnViewerActivate
 * copies the model into the controls, and each edit writes back to the model and calls SetControls
 * to redraw the result fields. OnViewerDeactivate validates the model and returns whether it is
 * valid. FoerderVorlage must hold a FoerderVorlage_5 before activation, because every method reads
 * it through the Vorlage cast.
 */
using System ;
using System.Drawing ;
using System.Windows.Forms ;
using System.Data.SqlClient ;
using System.Data.SqlTypes ;
using BriraFen.Wohnbau.Core ;
using BriraFen.Wohnbau.Utility ;
using BriraFen.Wohnbau.Utility.Windows ;
using BriraFen.Wohnbau.Utility.Windows.Interfaces ;
using BriraFen.Wohnbau.Report.Common ;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Bll ;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls {
    public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage, IViewer {
        private object foerderVorlage = null;
        System.Windows.Forms.ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_5() {
        }

        /// <summary>
        /// The tooltip is created by this class, so it is released here, only when disposing is
        /// true and before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing )
                tt.Dispose();
            base.Dispose(disposing);
        }

        public object FoerderVorlage {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The `as` cast gives null for any other model type.
        /// </summary>
        private Bll.Vorlagen.FoerderVorlage_5 Vorlage {
            get { return FoerderVorlage as Bll.Vorlagen.FoerderVorlage_5; }
        }

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context {
            get {
                return this;
            }
        }


        /// <summary>
        /// Every call adds another subscription to each event, so this should run once per control
        /// instance.
        /// </summary>
        public bool OnViewerLoad() {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			tt.SetToolTip(tbKaufpreis, "Höhe des Kaufpreises");
			tt.SetToolTip(tbmtlRate, "Höhe der monatlichen Rate");

            tbKaufpreis.TextChanged += new EventHandler(tbKaufpreis_TextChanged);
            rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
            rbWohnbauscheck.CheckedChanged += new EventHandler(rbWohnbauscheck_CheckedChanged);
            return true;
        }

		/// <summary>
		/// Picks grant mode (the GetWohnbauscheck amount, rate hidden) or loan mode (GetDarlehen
		/// and GetRate shown) from the model flag. In grant mode the hidden rate box keeps its last
		/// value.
		/// </summary>
		private void SetControls() {
			if( Vorlage.Wohnbauscheck ) {
				lbDarlehen.Text = "Zuschuss";
				tbDarlehen.Value = Vorlage.GetWohnbauscheck();
				lbRate.Visible = false;
				tbmtlRate.Visible = false;
				tt.SetToolTip(tbDarlehen, "Höhe des Zuschusses");
			}
			else {
				lbDarlehen.Text = "Darlehen";
				tbDarlehen.Value = Vorlage.GetDarlehen();
				tbmtlRate.Value = Vorlage.GetRate();
				lbRate.Visible = true;
				tbmtlRate.Visible = true;
				tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			}
		}

		/// <summary>
		/// Validate runs first so that IsValid reflects the current inputs.
		/// </summary>
		public bool OnViewerDeactivate() {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Checking a radio button raises CheckedChanged only if its state actually changes.
        /// SetControls is called explicitly so the result fields are refreshed even when nothing
        /// changed.
        /// </summary>
        public bool OnViewerActivate() {
            tbKaufpreis.Value = Vorlage.Kaufpreis;
            if( Vorlage.Wohnbauscheck ) 
                rbWohnbauscheck.Checked = true;
            else
                rbDarlehen.Checked = true;
			if( Vorlage.EinkommenZuHoch)
				lbHinweisEinkommen.Text = "Achtung: Einkommen zu hoch!";
			else
				lbHinweisEinkommen.Text = "";

            SetControls();
            return true;
        }

        private void tbKaufpreis_TextChanged(object sender, System.EventArgs e) {
            Vorlage.Kaufpreis = tbKaufpreis.Value;
            SetControls();
        }

        /// <summary>
        /// This handler uses the negation and the other one uses the direct state, so both set the
        /// same flag whichever fires. A single click can run SetControls twice.
        /// </summary>
        private void rbDarlehen_CheckedChanged(object sender, System.EventArgs e) {
            Vorlage.Wohnbauscheck = !rbDarlehen.Checked;
            SetControls();
        }

        private void rbWohnbauscheck_CheckedChanged(object sender, System.EventArgs e) {
            Vorlage.Wohnbauscheck = rbWohnbauscheck.Checked;
            SetControls();
        }
    }
}
