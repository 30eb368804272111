/*
 * Shows one subsidy template as a loan summary: usable area, loan amount, monthly rate and the
 * amount per m². The only input is a choice between a 10- and a 15-year term. The host assigns the
 * template through FoerderVorlage, then calls OnViewerLoad to set up tooltips, the image and the
 * handlers, OnViewerActivate to fill the controls, and OnViewerDeactivate to validate. A term
 * change writes Laufzeit to the template and recomputes the rate.
 */
#region Using Directives

using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System.Windows.Forms;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// The mapping string lists control.property paths, separated by semicolons, and ties them to
	/// the FoerderVorlage type.
	/// </summary>
	[GuiDataMapping(typeof(FoerderVorlage), 
		"tbNutzflaeche.Value;tbDarlehen.Value;tbRate.Value;tbRichtsatz.Value;tbBetrag.Value")]
	public class ctlFoerderVorlage_4 : ctlFoerderVorlage_4_vo, IViewerVorlage
	{
		private object vorlage;

		#region IViewerVorlage Members

		public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		/// <summary>
		/// Null when the assigned object is not a FoerderVorlage_4, so such a template must be set
		/// before any viewer callback or handler runs.
		/// </summary>
		public FoerderVorlage_4 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_4; }
		}

		#endregion

		#region IViewerHandler Members

		public ctlFoerderVorlage_4()
		{
			// The ToolTip is not in the designer's components container, so it is disposed here
			// together with the control.
			Disposed += delegate { tt.Dispose(); };
		}

		public IViewer Context
		{
			get { return this; }
		}

		public bool OnViewerLoad()
		{
			SetToolTips();
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");


			rb10Jahre.CheckedChanged += new System.EventHandler(this.rb10Jahre_CheckedChanged);
			rb15Jahre.CheckedChanged += new System.EventHandler(this.rb15Jahre_CheckedChanged);

			return true;
		}

		private void SetToolTips()
		{
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbNutzflaeche, "förderbare Nutzfläche");
			tt.SetToolTip(tbRate, "monatliche Rate");
			tt.SetToolTip(rb15Jahre, "15 Jahre Laufzeit");
			tt.SetToolTip(rb10Jahre, "10 Jahre Laufzeit");
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		private ToolTip tt = new ToolTip();

		public bool OnViewerActivate()
		{
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
			rb15Jahre.Checked = Vorlage.Laufzeit == 15;
			rb10Jahre.Checked = Vorlage.Laufzeit == 10;
			tbRate.Value = Vorlage.GetRate();

			lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²",
				Format.Betrag(Vorlage.Darlehenfaktor, 2));
			return true;
		}

		#endregion

		#region DependingOn

		/// <summary>
		/// Both buttons share one panel, so checking one unchecks the other and both handlers can
		/// fire. Each handler writes the same Laufzeit in either direction: checking 15 sets 15
		/// through rb15 and again through the unchecked branch of rb10.
		/// </summary>
		private void rb10Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Laufzeit = rb10Jahre.Checked ? 10 : 15;
			tbRate.Value = Vorlage.GetRate();
		}

		private void rb15Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Laufzeit = rb15Jahre.Checked ? 15 : 10;
			tbRate.Value = Vorlage.GetRate();
		}
		#endregion
	}
}
