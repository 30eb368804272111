/*
 * Narrows the inherited template to a cutoff-date type of its own and names the control class that
 * displays it. Everything else comes unchanged from FoerderVorlage_28.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_33.
	/// </summary>
	public class FoerderVorlage_33 : FoerderVorlage_28
	{
		#region Felder
		private string tooltipTitle = String.Empty;
		#endregion

		#region Konstruktoren
		public FoerderVorlage_33()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Hides the base Stichtag with a narrower type. The as cast yields null when
		/// FoerderStichtag is not a FoerderStichtag_7.
		/// </summary>
		public new FoerderStichtag_7 Stichtag
		{
			get { return this.FoerderStichtag as FoerderStichtag_7; }
		}

		public override System.Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_33_110701); }
		}

		#endregion

	}
}
