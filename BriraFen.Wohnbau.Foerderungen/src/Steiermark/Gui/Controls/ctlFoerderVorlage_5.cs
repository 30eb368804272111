/*
 * Connects the funding template model held in FoerderVorlage to the inherited controls. On load it
 * binds the funding-type list and subscribes to edits. On activation it copies the model's values
 * into the controls. Every edit writes back to the model and recomputes loan, rate, subsidy,
 * burden and the maximum-amount label. Deactivation validates the model and reports whether
 * leaving is allowed.
 */
using System;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_5.
	/// </summary>
	public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage
	{
		private object foerderVorlage;

		public ctlFoerderVorlage_5()
		{
		}

		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}

		/// <summary>
		/// Null when FoerderVorlage holds anything but a FoerderVorlage_5, so every member below
		/// needs that type set before the viewer is loaded.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_5 Vorlage
		{
			get { return foerderVorlage as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_5; }
		}

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get { return this; }
		}

		#region IViewer Member
		public bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","sparbuch");

			cboFoerderTyp.DataSource = Vorlage.FoerderTyp;
			cboFoerderTyp.DisplayMember = "Text";
			cboFoerderTyp.ValueMember = "Tag";
			// Handlers are attached after the DataSource is set, so the selection change caused by
			// binding does not write into the model.
			cboFoerderTyp.SelectedIndexChanged +=new EventHandler(cboFoerderTyp_SelectedIndexChanged);
			tbNutzflaeche.TextChanged +=new EventHandler(tbNutzflaeche_TextChanged);
			tbPersonenanzahl.TextChanged +=new EventHandler(tbPersonenanzahl_TextChanged);
			
			return true;
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public void Calculate()
		{
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetBelastung();

			lbmaxBetrag.Text = string.Format("max. Förderhöhe {0}",Format.Betrag(Vorlage.Obergrenze, 2));
		}

		public bool OnViewerActivate()
		{
			tbNutzflaeche.Value = Vorlage.ZusatzNutzflaeche;
			cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
			SetControls();
			Calculate();
			return true;
		}

		#endregion

		private void SetControls()
		{
			// Type 0 is the only type that shows the person count, and only then is the count
			// copied from the model.
			if (Vorlage.CurrentFoerderTyp == 0)
			{
				lbPersonenanzahl.Visible = true;
				tbPersonenanzahl.Visible = true;
				tbPersonenanzahl.Value = Vorlage.Personenanzahl;
			}
			else
			{
				lbPersonenanzahl.Visible = false;
				tbPersonenanzahl.Visible = false;
			}
		}

		private void cboFoerderTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderTyp = (int) cboFoerderTyp.SelectedValue;
			SetControls();
			Calculate();
		}

		private void tbNutzflaeche_TextChanged(object sender, EventArgs e)
		{
			Vorlage.ZusatzNutzflaeche = tbNutzflaeche.Value;
			Calculate();
		}

		private void tbPersonenanzahl_TextChanged(object sender, EventArgs e)
		{
			// The explicit cast truncates the decimal, so an entry of 2,7 stores 2.
			Vorlage.Personenanzahl = (int) tbPersonenanzahl.Value;
			Calculate();
		}
	}
}
