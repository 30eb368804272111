/*
 * Loan for a template on FoerderVorlage_15: NFLZ times the eligible area, cut by one tenth per
 * started 50.0 of income above the household limit, and capped at 40 % of the building costs.
 * Baukosten is read from the same Context section and key as in FoerderVorlage_18.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_19 : FoerderVorlage_15
	{
		public FoerderVorlage_19()
		{
		}

		private FoerderStichtag_4 Stichtag
		{
			get { return FoerderStichtag as FoerderStichtag_4; }
		}

		public virtual EinkommenCollection EinkommenCol
		{
			get { return this.Stichtag.EinkommenCol; }
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_19); }
		}

		public virtual String Baukosten
		{
			get { return Context.GetString("Brimetro",
			                               "Baukosten", "0"); }
			set { Context.WriteString("Brimetro",
			                          "Baukosten",
			                          value.ToString()); }
		}

		/// <summary>
		/// Excess of income plus half the children's income over the limit for Stichtag.Personen,
		/// in started steps of 50.0, capped at 10. An excess of 100 gives exactly 2.
		/// </summary>
		public override int GetDarlehensKuerzungInZehntel()
		{
			decimal ueberschreitung = 0;
			decimal einkommen = 0.0m;
			int zehntel = 0;

			einkommen = this.Beratung.Einkommen.FoerderbareSumme;

			if (GehaltKinder > 0.0m)
			{
				einkommen += decimal.Divide(GehaltKinder, 2.0m);
			}

			if (einkommen > this.EinkommenCol[Stichtag.Personen].Einkommen)
			{
				ueberschreitung = einkommen - this.EinkommenCol[Stichtag.Personen].Einkommen;

				if ((ueberschreitung % 50.0m) != 0)
				{
					zehntel = ((int)(ueberschreitung / 50.0m)) + 1;
				}
				else
				{
					zehntel = ((int)(ueberschreitung / 50.0m));
				}
			}

			if (zehntel > 10)
			{
				zehntel = 10;
			}

			return zehntel;
		}

		public override decimal GetDarlehen()
		{
			decimal betrag = 0.0m;
			decimal kuerzung = 0.0m;
			decimal maxFoerderung = 0.0m;

			// The unreduced amount uses the full eligible area from Foerdernutzflaeche, not an
			// extra area.
			betrag = this.NFLZ * this.Foerdernutzflaeche.GetFoerderbareNutzflache();
			kuerzung = betrag / 10.0m;
			// For example, 80000 with KuerzungInZehntel 4 becomes 80000 - 4 * 8000 = 48000, then
			// it is clamped to at least 0 and capped below.
			betrag = betrag - System.Convert.ToDecimal((this.KuerzungInZehntel * kuerzung));

			if (betrag < 0.0m)
			{
				betrag = 0.0m;
			}
			maxFoerderung = System.Convert.ToDecimal(this.Baukosten) * 0.4m;

			if (betrag > maxFoerderung)
			{
				betrag = maxFoerderung;
			}
			return betrag;
		}
	}
}
