/*
 * Binds a FoerderVorlage_6 subsidy template to the form fields, so the template must be assigned
 * before any viewer method runs. OnViewerLoad fills the building-type list and hooks the change
 * handlers. OnViewerActivate pushes the template's values into the controls. Each edit writes back
 * into the template, then FillControls and Calculate refresh the labels and results.
 * OnViewerDeactivate reports the template's validity.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	public class ctlFoerderVorlage_5 : Belmetec.Gui.Controls.ctlFoerderVorlage_5_vo, IViewerVorlage, IViewer
	{
		private object foerderVorlage;
		
		public ctlFoerderVorlage_5()
		{}

		/// <summary>
		/// Hält die Datenobjekte der Förderung
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				if (foerderVorlage == null)
				{
					throw new NullReferenceException("Kärnten.ctlFoerderVorlage_5.Foerdervorlage nicht initialisiert!");
				}
				
				return foerderVorlage;
			}
			set
			{
				foerderVorlage = value;
			}
		}
		
		/// <summary>
		/// Liefert die Förderung vom Typ FoerderVorlage_6
		/// </summary>
		public FoerderVorlage_6 Vorlage
		{
			get 
			{
				// Any other object type yields null here, so the members used below would throw.
				return FoerderVorlage as FoerderVorlage_6; 
			}
		}
		
		/// <summary>
		/// Liefert den IViewer
		/// </summary>
		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		
		/// <summary>
		/// Wird aufgerufen nachdem das ctlFoerderVorlage_XX geladen ist
		/// </summary>
		public bool OnViewerLoad()
		{
			cboGebaeudeTyp.DataSource = Vorlage.GebaeudeTypList;
			cboGebaeudeTyp.DisplayMember = "Text";
			cboGebaeudeTyp.ValueMember = "Tag";

			// Handlers are hooked only after DataSource is set, so the binding's own
			// SelectedIndexChanged cannot overwrite Vorlage.GebaeudeTyp.
			tb80.TextChanged += tb80_TextChanged;
			tb90.TextChanged += tb90_TextChanged;
			chkInnenAussen.CheckedChanged += chkInnenAussen_CheckedChanged;
			cboGebaeudeTyp.SelectedIndexChanged += cboGebaeudeTyp_SelectedIndexChanged;
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			return true;
		}
		
		public bool OnViewerDeactivate()
		{
			Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// These assignments fire the hooked handlers, which write the same values back and
			// recalculate. FillControls is still called because an unchanged SelectedValue raises
			// no event.
			cboGebaeudeTyp.SelectedValue = Vorlage.GebaeudeTyp;
			FillControls();
			tb80.Value = Vorlage.SanierungskostenTeil;
			tb90.Value = Vorlage.HolzFensterTueren;
			chkInnenAussen.Checked = Vorlage.ErweiterteSanierungskosten;
			return true;
		}
		
		private void FillControls()
		{
			// Type 0 uses the 70/80 % rates and hides the extension option and the cap. Any other
			// type shows the cap, and uses the inclusive maximum while the checkbox is checked.
			if (Vorlage.GebaeudeTyp == 0)
			{
				lb80.Text = "zu 70 % anrechenbar";
				lb90.Text = "zu 80 % anrechenbar";
				chkInnenAussen.Visible = false;
				lbMaxFoerder.Visible = false;
			}
			else
			{
				lb80.Text = "zu 80 % anrechenbar";
				lb90.Text = "zu 90 % anrechenbar";
				chkInnenAussen.Visible = true;
				lbMaxFoerder.Visible = true;
				lbMaxFoerder.Text = string.Format("Förderbarer Kostenanteil ist limitiert auf: {0}", Format.Betrag(Vorlage.ErweiterteSanierungskosten ? Vorlage.GetMaxFoerderunginkl(): Vorlage.GetMaxFoerderung(), 2));
			}
		}
		
		private void Calculate()
		{
			tbZuschuss.Value = Vorlage.GetMtlZuschuss();
			tbFoerderhoehe.Value = Vorlage.GetZuschuss();
			// Shows the sum of both cost parts, for example 1000 + 500 = 1500.
			tbSanierungskosten.Value = Vorlage.SanierungskostenTeil + Vorlage.HolzFensterTueren;
		}
		
		void tb80_TextChanged(object sender, EventArgs e)
		{
			Vorlage.SanierungskostenTeil = tb80.Value;
			Calculate();
		}
		
		void tb90_TextChanged(object sender, EventArgs e)
		{
			Vorlage.HolzFensterTueren = tb90.Value;
			Calculate();
		}

		void chkInnenAussen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.ErweiterteSanierungskosten = chkInnenAussen.Checked;
			// Refreshed because the cap text depends on the checkbox.
			FillControls();
			Calculate();
		}
		
		void cboGebaeudeTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Assumes each item's Tag holds an int.
			Vorlage.GebaeudeTyp = (int)cboGebaeudeTyp.SelectedValue;
			FillControls();
			Calculate();
		}
		
	}
}
