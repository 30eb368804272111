/*
 * Works out a loan capped either by a per-person amount or by a per-person limit plus surcharge.
 * The loan is also bounded by 654 per m² of additional floor area, then scaled by a percentage set
 * by income over a per-household limit. Its income table and its 150 m² area cap replace those of
 * FoerderVorlage_10; other inputs (MinNutzflaeche, Personenanzahl, PersonenObergrenzen, Zuschlag,
 * MaxBetrag) come from the base class. GetDarlehen also writes the cap it used into Obergrenze.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_17.
	/// </summary>
	/// <remarks>
	/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_17
	/// </remarks>
	public class FoerderVorlage_17 : FoerderVorlage_10
	{
		#region construction
		public FoerderVorlage_17()
		{}
		#endregion construction

		#region properties
		#region public
		/// <summary>
		/// Eine Liste mit Einkommensgrenzen.
		/// </summary>
		/// <remarks>
		/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_17.EinkommenCollection
		/// </remarks>
		/// <value>BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem el</value>
		public override EinkommenCollection EinkommenCollection
		{
			get
			{
				if (einkommenCollection == null)
				{
					// Built once and cached in the inherited field; items 1 and 2 hold limits of
					// 34000 and 51000.
					einkommenCollection = new EinkommenCollection(4500);
					einkommenCollection.Add(new EinkommenItem(1, (decimal)34000.0));
					einkommenCollection.Add(new EinkommenItem(2, (decimal)51000.0));
				}	// if (einkommenCollection == null)
				return einkommenCollection;
			}
		}	// EinkommenCollection

		public decimal MaxNutzflaeche
		{
			get
			{
				return (decimal)150.0;
			}
		}

		public FoerderStichtag_3 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_3;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Steiermark.Gui.Controls.ctlFoerderVorlage_17_090101);
			}
		}
		#endregion public
		#endregion properties

		#region methods
		#region public
		public override decimal GetDarlehen()
		{
			decimal darlehensbetrag = (decimal)0.0;
			decimal shiebung = (decimal)0.0;
			decimal eingabebetrag = (decimal)0.0;
			decimal obergrenzeEinkommen = (decimal)0.0;
			// With no persons, or when area or income fall outside range, the result stays 0.
			if (this.Stichtag.Personen > 0)
			{
				eingabebetrag = this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
				obergrenzeEinkommen = this.EinkommenCollection[this.Stichtag.Personen].Grenze;
				// Additional floor area must be between MinNutzflaeche and 150 m², and income no
				// more than 3600 above the limit.
				if (this.ZusatzNutzflaeche >= this.MinNutzflaeche 
					&& this.ZusatzNutzflaeche <= this.MaxNutzflaeche
					&& eingabebetrag <= (obergrenzeEinkommen + (decimal)3600.0))
				{
					if (this.CurrentFoerderTyp == 0)
					{
						// Type 0: 8721 per person, capped at 654 per m². For example, three
						// persons and 35 m² give 26163, capped to 22890.
						darlehensbetrag = this.Personenanzahl * (decimal)8721.0;
						this.Obergrenze = (decimal) 654.0 * this.ZusatzNutzflaeche;
						if (darlehensbetrag > this.Obergrenze)
						{
							darlehensbetrag = this.Obergrenze;
						}
					}
					else
					{
						// Other types: 654 per m², capped at the person-count limit from
						// PersonenObergrenzen. ZuschlagBetrag is added to that limit when Zuschlag
						// is set, and it is reduced to MaxBetrag when obergrenze exceeds it. The
						// final cap stays in Obergrenze after the call.
						darlehensbetrag = (decimal)654.0 * this.ZusatzNutzflaeche;
						this.Obergrenze = this.PersonenObergrenzen[this.Stichtag.Personen].Obergrenze;
						if (this.Zuschlag)
						{
							this.Obergrenze += this.ZuschlagBetrag;
						}
						if (obergrenze > this.MaxBetrag)
						{
							this.Obergrenze = this.MaxBetrag;
						}
						if (darlehensbetrag > this.obergrenze)
						{
							darlehensbetrag = this.Obergrenze;
						}
					}

					// Graded by excess income in 900 steps (100, 80, 60, 40, 20 %). For example,
					// the 22890 above with income 700 over the limit becomes 18312.
					if (eingabebetrag <= obergrenzeEinkommen)
					{
						shiebung = (decimal)100.0;
					}
					else if (eingabebetrag <= (obergrenzeEinkommen + (decimal)900.0))
					{
						shiebung = (decimal)80.0;
					}
					else if (eingabebetrag <= (obergrenzeEinkommen + (decimal)1800.0))
					{
						shiebung = (decimal)60.0;
					}
					else if (eingabebetrag <= (obergrenzeEinkommen + (decimal)2700.0))
					{
						shiebung = (decimal)40.0;
					}
					else
					{
						shiebung = (decimal)20.0;
					}
					darlehensbetrag = darlehensbetrag * shiebung / (decimal)100.0;
				}
			}
			return darlehensbetrag;
		}	// GetDarlehen
		#endregion public
		#endregion methods
	}	// class FoerderVorlage_17
}
