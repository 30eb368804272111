/*
 * Binds a FoerderVorlage_23 model to a panel where staff enter costs, switch between loan and
 * grant, and see the amount and monthly rate. OnViewerLoad attaches the radio and cost handlers,
 * OnViewerActivate copies the model into the controls, and OnViewerDeactivate validates. Every
 * handler writes the edited value to the model first and then rereads the computed figures from
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	public partial class ctlFoerderVorlage_23_090401 : ctlBaseClass, IViewerVorlage, IViewer
	{
		private Object foerderVorlage;

		public Object FoerderVorlage
		{
			set { foerderVorlage = value; }
			get { return foerderVorlage; }
		}

		/// <summary>
		/// Null when FoerderVorlage holds any other type, so FoerderVorlage must be a
		/// FoerderVorlage_23 before activation.
		/// </summary>
		FoerderVorlage_23 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_23; }
		}

		#region constructor/dispose
		public ctlFoerderVorlage_23_090401()
			: base()
		{
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}

		#endregion

		#region Viewer Interfaces

		#region properties

		public IViewer Context
		{
			get { return this; }
		}

		#endregion

		public bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			tt.SetToolTip(tbmtlRate, "H\xF6he der monatlichen Rate");
			rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
			rbWohnbauscheck.CheckedChanged += new EventHandler(rbWohnbauscheck_CheckedChanged);
			lbKaufpreis.Text = "Kosten";
			tbKaufpreis.TextChanged += new EventHandler(tbKaufpreis_TextChanged);

			return true;
		}
		private void SetControls()
		{
			if (Vorlage.Wohnbauscheck)
			{
				lbDarlehen.Text = "Zuschuss";
				tbDarlehen.Value = Vorlage.GetWohnbauscheck();
				lbRate.Visible = false;
				tbmtlRate.Visible = false;
				tt.SetToolTip(tbDarlehen, "H\xF6he des Zuschusses");
			}
			else
			{
				lbDarlehen.Text = "Darlehen";
				tbDarlehen.Value = Vorlage.GetDarlehen();
				tbmtlRate.Value = Vorlage.GetRate();
				lbRate.Visible = true;
				tbmtlRate.Visible = true;
				tt.SetToolTip(tbDarlehen, "H\xF6he des Darlehens");
			}
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			// Validate runs first so that IsValid reflects the current entries.
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			tbKaufpreis.Value = Vorlage.Kaufpreis;
			if (Vorlage.Wohnbauscheck)
			{
				// Setting Checked raises CheckedChanged, which also calls SetControls. No event
				// fires if the button is already checked, so SetControls is called again below.
				rbWohnbauscheck.Checked = true;
			}
			else
			{
				rbDarlehen.Checked = true;
			}
			SetControls();
			if (Vorlage.EinkommenZuHoch)
			{
				lbHinweisEinkommen.Text = "Achtung: Einkommen liegt \xFCber der Grenze!";
			}
			else
			{
				lbHinweisEinkommen.Text = "";
			}
			return true;
		}
		#endregion

        private void rbDarlehen_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises both radio handlers, one for unchecking and one for checking. Both
            // store the same flag, so their order does not matter.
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
            Vorlage.Kaufpreis = tbKaufpreis.Value;
            SetControls();
        }
		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			if (Vorlage.Wohnbauscheck)
			{
				return;
			}
			Vorlage.DarlehensBetrag = tbDarlehen.Value;
			// Only the rate is refreshed, not through SetControls, so the amount being typed is
			// not overwritten.
			tbmtlRate.Value = Vorlage.GetRate();
		}
		private void pb_Darlehen_Click(object sender, EventArgs e)
		{
			Vorlage.Wohnbauscheck = !rbDarlehen.Checked;
			// Stores the mode before resetting, then redisplays the reset amount.
			Vorlage.ResetDarlehensbetrag();
			SetControls();
		}
    }
}
