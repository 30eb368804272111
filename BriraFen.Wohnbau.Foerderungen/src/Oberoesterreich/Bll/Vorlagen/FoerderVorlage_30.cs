/*
 * Reuses FoerderVorlage_21's income-scaled calculation with a different viewer control and its own
 * income collection. EinkommenCol is virtual and overridden here, so the inherited GetFoerderhoehe
 * fills and reads this class's collection, not the base field.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_30.
	/// </summary>
	public class FoerderVorlage_30: FoerderVorlage_21
	{
		private EinkommenItemCollection einkommenCol;

		public FoerderVorlage_30()
		{
		}

		/// <summary>
		/// Die zur Vorlage gehörende Guiklasse
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_30_090101);
			}
		}

		/// <summary>
		/// konkreter Stichtag
		/// </summary>
		new private FoerderStichtag_5 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_5;
			}
		}

		public override EinkommenItemCollection EinkommenCol
		{
			get
			{
				// Created on first access and kept, so the inputs written by GetFoerderhoehe stay
				// on this instance until the next call overwrites them.
				if(einkommenCol == null)
				{
					einkommenCol = new EinkommenItemCollection1();
				}

				return einkommenCol;
			}

		}

		/// <summary>
		/// Die Beratung
		/// </summary>
		new private Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as Beratung;
			}
		}
	}
}
