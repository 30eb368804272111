/*
 * Shows and edits a FoerderVorlage_5 calculation on top of the layout built by
 * ctlFoerderVorlage_5_vo. The host must assign FoerderVorlage first, call OnViewerLoad once to
 * bind the two combo boxes and attach the handlers, then call OnViewerActivate to copy the model's
 * values into the controls. After that, each handled edit writes straight into the Vorlage and
 * re-reads the derived figures. Loan, term, interest, funding level and the Ziviltechniker box
 * drive Calculate, while the thermal level and the eco checkbox drive the per-m² label and the
 * one-time subsidy. OnViewerDeactivate validates the model and reports whether it is valid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Adds the viewer behaviour to the designer base; the model is held untyped in vorlage and
	/// read through the typed Vorlage property.
	/// </summary>
	[CLSCompliant(false)]
	public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Untyped model set by the host; every method that reads the model goes through Vorlage,
		/// so this must be set before OnViewerLoad.
		/// </summary>
		protected object vorlage;
		/// <summary>
		/// Owned by this control and disposed in Dispose before the base controls.
		/// </summary>
		protected ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_5()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) tt.Dispose();
			base.Dispose(disposing);
		}

		#region Implementation of IFoerderer
		public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		/// <summary>
		/// Null when the assigned object is not a FoerderVorlage_5; the setup methods and handlers
		/// use it without a check, so a FoerderVorlage_5 is a precondition.
		/// </summary>
		public FoerderVorlage_5 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_5; }
		}
		#endregion

		#region Implementation of IControlAdapter
		public IViewer Context 
		{
			get { return this; }
		}


		/// <summary>
		/// Must run once before OnViewerActivate, because SelectedValue only resolves against a
		/// bound DataSource and the change handlers are attached here.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			SetToolTips();

			// With ValueMember "Id", SelectedValue is the item's Id, which the handlers cast to
			// int.
			cboMaxFoerderBetrag.DataSource = Vorlage.Foerderbetraege.List;
			cboMaxFoerderBetrag.DisplayMember = "Name";
			cboMaxFoerderBetrag.ValueMember = "Id";

			cboFoerderHoeheThermisch.DataSource = Vorlage.ThermischBetraege.List;
			cboFoerderHoeheThermisch.DisplayMember = "Name";
			cboFoerderHoeheThermisch.ValueMember = "Id";

			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Handlers are attached only after both combos are bound, so the SelectedIndexChanged
			// raised by binding does not write into the Vorlage.
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
			tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

			pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
			pbZinssatz.Click += new EventHandler(pbZinssatz_Click);

			cboFoerderHoeheThermisch.SelectedIndexChanged += new EventHandler(cboFoerderHoeheThermisch_SelectedIndexChanged);
			cboMaxFoerderBetrag.SelectedIndexChanged += new EventHandler(cboMaxFoerderBetrag_SelectedIndexChanged);

			chkZiviltechniker.CheckedChanged += new EventHandler(chkZiviltechniker_CheckedChanged);
			chkUmweltfreundlich.CheckedChanged += new EventHandler(chkUmweltfreundlich_CheckedChanged);

			return true;
		}

		protected virtual void SetToolTips()
		{
			// no resourcing yet
			tt.SetToolTip(tbBelastung, "monatlicher Gesamtbetrag");
			tt.SetToolTip(tbDarlehen, "Sanierungskosten");
			tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
			tt.SetToolTip(tbLaufzeit, "Laufzeit in Jahren");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbZinssatz, "Höhe des monatlichen Zinssatzes");
			tt.SetToolTip(tbZuschuss, "Höhe des monatlichen Zuschusses");
			tt.SetToolTip(chkUmweltfreundlich, "Umweltfreundliche haustechnische Anlagen");
			tt.SetToolTip(chkZiviltechniker, "Planung durch Ziviltechniker");
			tt.SetToolTip(pbLaufzeit, "Standardwert Laufzeit");
			tt.SetToolTip(pbZinssatz, "Standardwert Zinssatz");
		}

		/// <summary>
		/// Belastung is rate minus subsidy, e.g. a rate of 300,00 and a subsidy of 120,00 give
		/// 180,00.
		/// </summary>
		public void Calculate()
		{
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetRate() - Vorlage.GetZuschuss();
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}


		public virtual bool OnViewerActivate()
		{
			// Setting SelectedValue raises SelectedIndexChanged when the index changes, and that
			// handler writes the same Id back and refreshes the dependent labels.
			cboMaxFoerderBetrag.SelectedValue = Vorlage.CurrentFoerderbetrag;
			cboFoerderHoeheThermisch.SelectedValue = Vorlage.CurrentFoerderThermisch;

			tbDarlehen.Value = Vorlage.Darlehensbetrag;

			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbZinssatz.Value = Vorlage.Zinssatz;

			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetRate() - Vorlage.GetZuschuss();

			chkUmweltfreundlich.Checked = Vorlage.Umweltfreundlich;
			SetChkZiviltechniker();

			SetlbGesamtfoerderhoehe();
			SetlbMaxFoerderhoehe();
			tbEinmalzuschuss.Value = Vorlage.GetEinmalZuschuss();

			return true;
		}

		/// <summary>
		/// The checkbox is shown only while the selected Förderbetrag Id is 1; when hidden, its
		/// Checked state and PlanungZiviltechniker are left unchanged.
		/// </summary>
		protected void SetChkZiviltechniker()
		{
			if(Vorlage.CurrentFoerderbetrag==1)
			{
				chkZiviltechniker.Visible = true;
				chkZiviltechniker.Checked = Vorlage.PlanungZiviltechniker;
			}
			else
			{
				chkZiviltechniker.Visible = false;
			}
		}

		protected void SetlbMaxFoerderhoehe()
		{
			if(Vorlage.CurrentFoerderbetrag==1)
			{
				// Only for Id 1 is the maximum shown; any other Id clears the label.
				lbMaxFoerderhohe.Text = string.Format("max. {0} förderbar", Vorlage.MaxDarlehensbetrag);
			}
			else
			{
				lbMaxFoerderhohe.Text = "";
			}
		}

		protected void SetlbGesamtfoerderhoehe()
		{
			lbGesamtfoerderhoehe.Text = string.Format("Förderhöhe: {0} pro m²", Vorlage.FoerderBetragThermisch);
		}

		#endregion

		#region Eventhandling
		protected void tbDarlehen_TextChanged(object sender, EventArgs e)
		{ 
			Vorlage.Darlehensbetrag = tbDarlehen.Value;
			Calculate();
		}

		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The cast drops any fraction, e.g. 12,7 becomes 12; the box is set to zero decimal
			// digits.
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;
			Calculate();
		}

		protected void tbZinssatz_TextChanged(object sender, EventArgs e)
		{ 
			Vorlage.Zinssatz = tbZinssatz.Value;
			Calculate();
		}

		/// <summary>
		/// Only fills the box; the Vorlage changes only through the box's TextChanged handler.
		/// </summary>
		protected void pbLaufzeit_Click(object sender, EventArgs e)
		{
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitSanierung;
		}
		protected void pbZinssatz_Click(object sender, EventArgs e)
		{
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzSanierung;
		}


		/// <summary>
		/// Changes only the per-m² label and the one-time subsidy; rate, subsidy and Belastung are
		/// not recalculated here.
		/// </summary>
		protected virtual void cboFoerderHoeheThermisch_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderThermisch = (int)cboFoerderHoeheThermisch.SelectedValue;
			SetlbGesamtfoerderhoehe();
			tbEinmalzuschuss.Value = Vorlage.GetEinmalZuschuss();
		}

		/// <summary>
		/// Visibility and the max label are refreshed before Calculate, since both depend on the
		/// new Id.
		/// </summary>
		protected void cboMaxFoerderBetrag_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderbetrag = (int)cboMaxFoerderBetrag.SelectedValue;

			SetChkZiviltechniker();
			SetlbMaxFoerderhoehe();
			Calculate();
		}


		protected void chkUmweltfreundlich_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Umweltfreundlich = chkUmweltfreundlich.Checked;
			SetlbGesamtfoerderhoehe();
			tbEinmalzuschuss.Value = Vorlage.GetEinmalZuschuss();
		}

		protected void chkZiviltechniker_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.PlanungZiviltechniker = chkZiviltechniker.Checked;
			SetlbMaxFoerderhoehe();
			Calculate();
		}		
		#endregion
	}
}
