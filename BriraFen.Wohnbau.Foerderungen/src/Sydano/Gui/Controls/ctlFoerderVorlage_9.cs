/*
 * Edits a FoerderVorlage_9 object through a small form. OnViewerActivate copies the object's
 * price, renovation flag and loan into the controls. The event handlers write user edits back to
 * the object, derive the loan again and refresh the read-only instalment box. OnViewerDeactivate
 * validates the object. FoerderVorlage must be assigned before any viewer method runs.
 * OnViewerLoad should run only once, because each call subscribes the handlers again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Foerderungen.Sydano.Bll;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public partial class ctlFoerderVorlage_9 : UserControl, IViewerVorlage, IViewer
	{
		private object foerderVorlage;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XGroupBox gb;
		protected PictureBox picBox;
		protected CheckBox chkUmfassendeSanierung;
		protected XNumericTextBox tbKaufpreis;
		protected XLabel lbKaufpreis;
		protected XButton pbDarlehen;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_9()
		{
			InitializeComponent();
			this.Disposed += delegate { tt.Dispose(); };
		}

        #region IViewerVorlage Members

        public IViewer Context { get { return this; } }
        public object FoerderVorlage
		{
			get
			{
				if (foerderVorlage == null)
				{
					throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}
				return foerderVorlage;
			}
			set { foerderVorlage = value; }
		}
        #endregion

		/// <summary>
		/// Uses an `as` cast, so an object of another type yields null, and the next member access
		/// throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_9 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_9; }
		}

		/// <summary>
		/// Gets an annuity from the object's percentage via Stichtag, with 0 as the second
		/// argument, then turns the current HoeheDarlehen into the monthly rate.
		/// </summary>
		public void Calculate()
		{
			decimal annuitaet = 0;
			annuitaet = Vorlage.Stichtag.GetAnnuitaet(Vorlage.ProzentAnnuitaet, 0);
			this.tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.HoeheDarlehen, annuitaet);
		}

		#region IViewer Members
        public bool OnViewerActivate()
        {
			decimal darlehen = Vorlage.HoeheDarlehen;
			tbKaufpreis.Value = Vorlage.Kaufpreis;
			chkUmfassendeSanierung.Checked = Vorlage.UmfassendeSanierung;
			// The stored loan is read first and assigned last, so it is what stays on screen even if the
			// price or checkbox handlers have already fired and derived a loan of their own.
			tbDarlehen.Value = darlehen;

			Calculate();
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
			
			tt.SetToolTip(chkUmfassendeSanierung, "umfassende Sanierung");
			tt.SetToolTip(pbDarlehen, "Automatische Berechnung der Höhe des Darlehens");
			tt.SetToolTip(tbKaufpreis, "Höhe des Kaufpreises");
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			
			// Handlers are attached here rather than in the constructor, so edits made before
			// loading are not written back to the object.
			chkUmfassendeSanierung.CheckedChanged += new EventHandler(chkUmfassendeSanierung_CheckedChanged);
			pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
			tbKaufpreis.TextChanged += new EventHandler(tbKaufpreis_TextChanged);
			
			return true;
        }
		
		#region Eventhandler
		private void chkUmfassendeSanierung_CheckedChanged(object sender, EventArgs e)
		{
			decimal darlehen = 0;
			// The flag is stored before the loan is derived, because MaxDarlehen is read from the
			// same object afterwards.
			Vorlage.UmfassendeSanierung = chkUmfassendeSanierung.Checked;
			darlehen = Vorlage.Stichtag.GetDarlehen(Vorlage.Kaufpreis, Vorlage.MaxDarlehen);
			tbDarlehen.Value = darlehen;

			Calculate();
		}

		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			// Replaces whatever loan was derived or typed with the object's maximum.
			tbDarlehen.Value = Vorlage.MaxDarlehen;

			Calculate();
		}

		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			// This is the only place HoeheDarlehen is written, so the other handlers reach the
			// object's loan only through this handler.
			Vorlage.HoeheDarlehen = tbDarlehen.Value;

			Calculate();
		}

		private void tbKaufpreis_TextChanged(object sender, EventArgs e)
		{
			decimal darlehen = 0;
			// Any price edit replaces a loan the user typed by hand with the derived one.
			Vorlage.Kaufpreis = tbKaufpreis.Value;
			darlehen = Vorlage.Stichtag.GetDarlehen(Vorlage.Kaufpreis, Vorlage.MaxDarlehen);
			tbDarlehen.Value = darlehen;

			Calculate();
		}
		#endregion
        #endregion
    }
}
