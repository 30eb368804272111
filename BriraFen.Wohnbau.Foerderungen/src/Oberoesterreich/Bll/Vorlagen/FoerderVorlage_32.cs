/*
 * FoerderVorlage_23 variant that uses the EinkommenItemCollection1 income table, is displayed by
 * ctlFoerderVorlage_32_090101 and adds GetBelastung, the annual repayment minus the subsidy.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_32.
	/// </summary>
	public class FoerderVorlage_32 : FoerderVorlage_23
	{
		private EinkommenItemCollection einkommenCol = null;

		public FoerderVorlage_32()
			:base()
		{
		}

		/// <summary>
		/// Created on first use and reused afterwards, so settings made on it carry over between
		/// calls.
		/// </summary>
		private EinkommenItemCollection EinkommenCol
		{
			get
			{
				if (this.einkommenCol == null)
				{
					this.einkommenCol = new EinkommenItemCollection1();
				}

				return this.einkommenCol;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_32_090101);
			}
		}

		/// <summary>
		/// The cast uses "as", so this is null when FoerderStichtag is not a FoerderStichtag_5.
		/// Beratung then throws NullReferenceException.
		/// </summary>
		private FoerderStichtag_5 Stichtag_5
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_5;
			}
		}

		private Beratung Beratung
		{
			get
			{
				return this.Stichtag_5.Context as Beratung;
			}
		}

		/// <summary>
		/// Example: a repayment of 6000 and a Zuschuss of 1500 give a Belastung of 4500.
		/// </summary>
		public decimal GetBelastung()
		{
			return this.GetRueckzahlungAnnuitaetenKredit() - this.GetZuschuss();
		}
	}
}
