/*
 * Connects a FoerderVorlage_4 template object to a WinForms panel so that costs, funding type,
 * measure and term can be edited, with rate, subsidy and total burden recalculated after each
 * change. OnViewerLoad binds the combo box lists and attaches the change handlers.
 * OnViewerActivate copies the template's values into the controls, switches the visible fields and
 * recalculates. Each handler writes one value back into the template and recalculates.
 * OnViewerDeactivate validates the template.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Bll = BriraFen.Wohnbau.Bll;
    using UT = BriraFen.Wohnbau.Utility;
    using Win = BriraFen.Wohnbau.Utility.Windows;
    using Foerderungen.Steiermark.Bll;
    using Foerderungen.Steiermark.Bll.Vorlagen;

    public class ctlFoerderVorlage_4 : ctlFoerderVorlage_4_vo, Win.Interfaces.IViewerVorlage
	{
		private object foerderVorlage = null;
	 
		public ctlFoerderVorlage_4()
		{
		}
	 
		#region Properties

	 
		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}

		public virtual Win.Interfaces.IViewer Context
		{
			get { return this; }
		}

		/// <summary>
		/// The as cast gives null when FoerderVorlage holds another type, and every method
		/// dereferences this, so a FoerderVorlage_4 must be assigned before the viewer is loaded.
		/// </summary>
		private FoerderVorlage_4 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_4; }
		}

		#endregion


		#region Interface Implementation

		
		public virtual bool OnViewerLoad()
		{
			picBox.Image = UT.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Fördertyp
			cboFoerderTyp.DataSource = Vorlage.FoerderTyp;
			cboFoerderTyp.DisplayMember = "Text";
			cboFoerderTyp.ValueMember = "Tag";

			// Fördermaßnahmen
			cboFoerderhoehe.DataSource = Vorlage.Massnahmen;
			cboFoerderhoehe.DisplayMember = "Name";
			cboFoerderhoehe.ValueMember = "Id";
			// Handlers are attached only after the data sources are bound, so selection events
			// raised by the binding itself do not write into the template.
			cboFoerderhoehe.SelectedIndexChanged += new EventHandler(cboFoerderhoehe_SelectedIndexChanged);

			cboFoerderTyp.SelectedIndexChanged += new EventHandler(cboFoerderTyp_SelectedIndexChanged);

			tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
			rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
			rb7Jahre.CheckedChanged += new EventHandler(rb7Jahre_CheckedChanged);

			return true;
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			// The result reports whether the values entered on this panel passed the template's
			// own validation.
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// Sanierungskosten
			tbSanierungskosten.Value = Vorlage.Kosten;

			// Fördertyp
			cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;


			// Laufzeit
			if (Vorlage.Laufzeit == 5)
				rb5Jahre.Checked = true;
			else
				rb7Jahre.Checked = true;

			// Handlers are already attached, so the assignments above may already have written
			// back and recalculated. Assignments that leave a value unchanged raise no event, so
			// both calls are made explicitly here.
			SetControls();
			CalculateValues();

			return true;
		}
		#endregion

		#region Implementation
		public virtual void SetControls()
		{
			// A funding letter shows the measure list and its maximum amount. Any other type hides
			// them and shows the maximum amount field in their place.
			if (Vorlage.CurrentFoerderTyp == (int)FoerderTyp.Foerderschreiben)
			{
				cboFoerderhoehe.Visible = true;
				cboFoerderhoehe.SelectedValue = Vorlage.CurrentIdMassnahme;

				lbFoerderhoehe.Visible = true;
				lbFoerderhoehe.Text =
					string.Format("max {0}",
					Bll.Format.Betrag(Vorlage.CurrentMassnahme.Betrag, 2));

				tbMaxFoerderhoehe.Location = new Point(256, 72);
				tbMaxFoerderhoehe.Visible = false;
			}
			else
			{
				cboFoerderhoehe.Visible = false;
				lbFoerderhoehe.Visible = false;


				tbMaxFoerderhoehe.Visible = true;
				tbMaxFoerderhoehe.Location = new Point(110, 42);
				tbMaxFoerderhoehe.Value = Vorlage.MaxFoerderSchaffung;
			}
		}

		public void CalculateValues()
		{
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetGesamtbelastung();
		}

		#endregion

		#region Methods

		private void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentIdMassnahme = (int)cboFoerderhoehe.SelectedValue;

			lbFoerderhoehe.Text =
				string.Format("max {0}",
				Bll.Format.Betrag(Vorlage.CurrentMassnahme.Betrag, 2));

			CalculateValues();
		}

		private void cboFoerderTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;

			SetControls();
			CalculateValues();
		}


		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Kosten = tbSanierungskosten.Value;
			CalculateValues();
		}

		private void rb5Jahre_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio handlers read rb5Jahre, so the two events raised by one switch set the
			// same term. For example, choosing 7 years unchecks rb5Jahre (term 7), then checks
			// rb7Jahre (term 7 again).
			if (rb5Jahre.Checked)
				Vorlage.Laufzeit = 5;
			else
				Vorlage.Laufzeit = 7;

			CalculateValues();
		}

		private void rb7Jahre_CheckedChanged(object sender, EventArgs e)
		{
			if (rb5Jahre.Checked)
				Vorlage.Laufzeit = 5;
			else
				Vorlage.Laufzeit = 7;

			CalculateValues();
		}




		#endregion

	}

}
