/*
 * Applies the owner switch of FoerderVorlage_8 on top of FoerderVorlage_3, with the flag stored in
 * Context. Owners get the base calculation and keep the annuity subsidy. Non-owners receive 60 %
 * of the eligible area times the rate, plus bonuses, when their income is within the limit for
 * their household size.
 */
using System;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_9.
	/// </summary>
	public class FoerderVorlage_9 : FoerderVorlage_3
	{
		#region constructor

		public FoerderVorlage_9()
		{

		}

		#endregion

		/// <summary>
		/// Eigentümer
		/// </summary>
		public bool Eigentuemer
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_9", "Eigentuemer", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_9", "Eigentuemer", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_8);
			}
		}

		public override bool GetsAnnuitaetenzuschuss
		{
			get
			{
				bool rtn;
				
				rtn = base.GetsAnnuitaetenzuschuss;
				
				// Non-owners never receive the annuity subsidy.
				if (rtn && !Eigentuemer)
					rtn = false;

				return rtn;
			}
		}

		/// <summary>
		/// Menu: Förderung Kaufpreis 8
		/// </summary>
		public override decimal GetValue()
		{

			EinkommenItem einkommenItem = null;
            decimal summeFoerderbareKaufpreis = 0.0M;
            decimal foerderung = 0.0M;
			
            try
			{
				if (Eigentuemer)
				{
					foerderung = base.GetValue();
				}
				else
				{

					// Areas above the maximum give 0 with no rule raised.
					if (FoerderStichtag_1.Nutzflaeche <= FoerderStichtag_1.MaxFoerderNutzflaeche)
					{
						summeFoerderbareKaufpreis = FoerderbareNutzflaeche * Foerdersatz;

						einkommenItem = FoerderStichtag_1.EinkommenCollection[FoerderStichtag_1.Personen];

						// The income rule is asserted before any amount is computed and depends
						// only on income against the household's limit; a zero 60 % share is not
						// flagged here.
						this.BrokenRules.Assert("Einkommen", "Einkommen zu hoch! Keine Gewährung der Förderung!", (Beratung.Einkommen.FoerderbareSummeJahr > einkommenItem.Darlehen));

						if (Beratung.Einkommen.FoerderbareSummeJahr <= einkommenItem.Darlehen)
						{
							foerderung = summeFoerderbareKaufpreis * 60 / 100;
							

							if (Jungfamilie)
							{
								// The young-family and wheelchair bonuses add 7300 each, and the
								// ecological amount from the base is added last.
								foerderung += 7300;
							}
							if (Rollstuhl)
							{
								foerderung += 7300;
							}
							foerderung += OekoFoerderung;
						}
					}
				}
				return foerderung;
			}
			catch (Exception ex)
			{
				// Any exception is rethrown wrapped in a WohnbauException.
				throw new WohnbauException("WbfErrichtungEigenheimVorlage.GetValue", ex);
			}
		}
	}
}
