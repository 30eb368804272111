/*
 * Binds a FoerderVorlage_20 object to the panel. Loading sets tooltips and the icon and hooks
 * edits of the housing-cost box. Activation and every edit write the cost into the object and
 * recompute basis, reasonable cost and allowance from its Stichtag and the eligible income sum.
 * Deactivation validates the object and returns its validity. FoerderVorlage must hold a
 * FoerderVorlage_20 before activation, since Vorlage casts with as and yields null for anything
 * else.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public partial class ctlFoerderVorlage_20 : UserControl, IViewerVorlage, IViewer
	{
		private object vorlage;
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_20()
		{
			InitializeComponent();
		}

		#region Properties

		public IViewer Context
		{
			get { return this; }
		}

		public Object FoerderVorlage
		{
			get { return this.vorlage; }
			set { this.vorlage = value; }
		}

		private FoerderVorlage_20 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_20; }
		}

		#endregion

		public bool OnViewerActivate()
		{
			this.SetOtherValues();

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Validation runs first, so IsValid reflects the current Aufwand rather than an
			// earlier state.
			Vorlage.Validate();

			return Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{
			this.SetToolTips();
			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			// Subscribed only on load, so edits made before OnViewerLoad do not reach the object.
			this.tbAufwand.TextChanged += new EventHandler(tbAufwand_TextChanged);

			return true;
		}

		#region private/protected Methods

		protected virtual void SetOtherValues()
		{
			decimal wohnBeihilfe = 0;

			this.tbAufwand.Value = Vorlage.Aufwand;
			this.tbBasis.Value = Vorlage.Stichtag.GetWohnbeihilfeBasis(Vorlage.Aufwand);
			this.tbZumutbar.Value = Vorlage.Stichtag.GetWohnbeihilfeZumutbar(Vorlage.Aufwand, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
			wohnBeihilfe = Vorlage.Stichtag.GetWohnbeihilfe(Vorlage.Aufwand, false, 0, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
			this.tbWohnbeihilfe.Value = wohnBeihilfe;

			// Zero counts as no allowance, so the hint appears for any other amount below 3: 2.50
			// shows it, while 0 and 3.00 clear it.
			if (wohnBeihilfe != 0 && wohnBeihilfe < 3)
			{
				this.lbHinweis.Text = "Die Wohnbeihilfe muss mind. 3€ betragen, damit sie gewährt wird!";
			}
			else
			{
				this.lbHinweis.Text = "";
			}
		}

		private void SetToolTips()
		{
			this.tt.SetToolTip(this.tbAufwand, "Höhe des maßgeblichen Wohnungsaufwandes");
			this.tt.SetToolTip(this.tbBasis, "Höhe der Basis");
			this.tt.SetToolTip(this.tbZumutbar, "Höhe des zumutbaren Wohnungsaufwandes");
			this.tt.SetToolTip(this.tbWohnbeihilfe, "Höhe der monatlichen Wohnungsbeihilfe");
		}

		#endregion

		private void tbAufwand_TextChanged(object sender, EventArgs e)
		{
			// The typed value is written back first because SetOtherValues reads Aufwand from the
			// object, not from the text box.
			this.Vorlage.Aufwand = this.tbAufwand.Value;
			this.SetOtherValues();
		}
	}
}
