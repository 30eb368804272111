/*
 * Computes this template's funding amount from the capped per-apartment sums of FoerderVorlage_8,
 * scaled by an income-dependent percentage. GetFoerderhoehe first loads the yearly fundable
 * income, child support and persons into the lazily created income collection. It then adds each
 * selected apartment's amount and applies the collection's Prozent.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_21.
	/// </summary>
	public class FoerderVorlage_21: FoerderVorlage_8
	{
		private EinkommenItemCollection einkommenCol;

		public FoerderVorlage_21()
		{
		}

		/// <summary>
		/// Die zur Vorlage gehörende Guiklasse
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_21);
			}
		}

		/// <summary>
		/// konkreter Stichtag
		/// </summary>
		new private FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		public virtual EinkommenItemCollection EinkommenCol
		{
			get
			{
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

		/// <summary>
		/// Die Förderhöhe
		/// </summary>
		/// <returns></returns>
		public override decimal GetFoerderhoehe()
		{
			decimal hoehe = new decimal(0,0,0,false,1);

			// These inputs must be set before Prozent is read below, since the percentage is
			// derived from them.
			this.EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
			this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
			this.EinkommenCol.Personen = this.Stichtag.Personen;

			if(this.ErsteWohnung)
			{
				hoehe += this.FoerderhoeheErste;
			}

			if(this.ZweiteWohnung)
			{
				hoehe += this.FoerderhoeheZweite;
			}

			if(this.DritteWohnung)
			{
				hoehe += this.FoerderhoeheDritte;
			}
			
			// Example: 80 m² for the first apartment gives 80 × 370.0 = 29600, capped to 26000.0;
			// at a Prozent of 60 this becomes 15600. The base class's Darlehen, GetRate and
			// GetRate2 call this method virtually, so they see the scaled value.
			hoehe = (hoehe * this.EinkommenCol.Prozent)/100;

			this.BrokenRules.Assert("Foerderhoehe_ungueltig","Keine Gewährung einer Förderung der Höhe 0",(hoehe == new decimal(0)));
			return hoehe;
		}
	}
}
