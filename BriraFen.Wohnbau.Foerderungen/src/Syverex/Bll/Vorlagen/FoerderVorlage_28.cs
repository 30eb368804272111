/*
 * Collects yes/no choices for eco building options and three entered cost amounts, and stores each
 * one in the Context store under the section FoerderVorlage_28. The result is offered as a single
 * one-off grant entry. Every boolean has a companion Foerderung property that maps the choice to a
 * fixed amount, and some Solar variants turn negative when they are not selected. The printed
 * grant comes from GetFoerdersumme, which adds only the three stored Summe values, so the
 * per-option amounts do not enter it directly. Nothing is cached, and each getter reads Context
 * again.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_28 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		private FoerderVorlage vorlage;

		public FoerderVorlage_28() : base()
		{

		}

		#region BooleanProperties

		public bool MiniBlockheizkraftwerk
		{
			get
			{
				// Values round-trip as text: the setter writes bool.ToString and the getter parses
				// it with Convert.ToBoolean, defaulting to false when the key is absent. The other
				// flag properties follow the same pattern with their own keys.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "MiniBlockheizkraftwerk", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "MiniBlockheizkraftwerk", value.ToString());
			}
		}
		public decimal MiniBlockheizkraftwerkFoerderung
		{
			get
			{
				// Gives a fixed 8000 when the option is selected and 0 otherwise. The other plain
				// Foerderung properties follow this shape with their own amounts.
				if(!this.MiniBlockheizkraftwerk)
					return 0;
				return (decimal) 8000.0;
			}
		}
		public bool NEHBeEntlueftung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "NEHBeEntlueftung", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "NEHBeEntlueftung", value.ToString());
			}
		}
		public decimal NEHBeEntlueftungFoerderung
		{
			get
			{
				if(!NEHBeEntlueftung)
					return 0;
				return (decimal) 13000.0;
			}
		}
		public bool NEHLight
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "NEHLight", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "NEHLight", value.ToString());
			}
		}
		public decimal NEHLightFoerderung
		{
			get
			{
				if(!NEHLight)
					return 0;
				return (decimal) 5000.0;
			}
		}
		public bool NEHLightLueftungsanlage
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "NEHLightLueftungsanlage", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "NEHLightLueftungsanlage", value.ToString());
			}
		}
		public decimal NEHLightLueftungsanlageFoerderung
		{
			get
			{
				if(!this.NEHLightLueftungsanlage)
					return 0;
				return (decimal) 8000.0;
			}
		}
		public bool NEHVerbesserterWaermeschutz
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "NEHVerbesserterWaermeschutz", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "NEHVerbesserterWaermeschutz", value.ToString());
			}
		}
		public decimal NEHVerbesserterWaermeschutzFoerderung
		{
			get
			{
				if(!this.NEHVerbesserterWaermeschutz)
					return 0;
				return (decimal) 10000.0;
			}
		}
		public bool Passivhaus
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Passivhaus", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "Passivhaus", value.ToString());
			}
		}
		public decimal PassivhausFoerderung
		{
			get
			{
				if(!this.Passivhaus)
					return 0;
				return (decimal) 16000.0;
			}
		}
		public bool Solar2
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Solar2", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "Solar2", value.ToString());
			}
		}
		public decimal Solar2Foerderung
		{
			get
			{
				decimal foerderung = new decimal(0);
				// There are three outcomes: 1000 when Solar2 is selected, -1000 when it is not but
				// any of the three listed heat-pump variants is, and 0 otherwise. For example,
				// Solar2 false with WaermepumpeTiefenbohrung true gives -1000.
				if(Solar2)
				{
					foerderung = (decimal) 1000.0;
				}
				else
				{
					if(this.WaermepumpeRaumheizung || this.WaermepumpeTiefenbohrung || this.WaermepumpeHorizontalKollektor)
						foerderung = (decimal) -1000.0;
				}
				return foerderung;
			}
		}
		public bool Solar2MiniBlock
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Solar2MiniBlock", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "Solar2MiniBlock", value.ToString());
			}
		}
		public decimal Solar2MiniBlockFoerderung
		{
			get
			{
				// Unlike Solar2Foerderung there is no zero case, so leaving this option unselected
				// always yields -1000.
				if(!Solar2MiniBlock)
					return (decimal) -1000.0;
				return (decimal) 1000.0;
			}
		}
		public bool Solar5
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Solar5", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "Solar5", value.ToString());
			}
		}
		public decimal Solar5Foerderung
		{
			get
			{
				decimal foerderung = new decimal(0);

				// Uses the same three-way rule as Solar2Foerderung with doubled amounts: 2000,
				// -2000 or 0.
				if(Solar5)
				{
					foerderung = (decimal) 2000.0;
				}
				else
				{
					// WaermepumpeAdsorption and the two JAZ variants do not take part in this
					// condition.
					if(this.WaermepumpeRaumheizung || this.WaermepumpeTiefenbohrung || this.WaermepumpeHorizontalKollektor)
						foerderung = (decimal) -2000.0;
				}
				return foerderung;
			}
		}
		public bool Solar5MiniBlock
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Solar5MiniBlock", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "Solar5MiniBlock", value.ToString());
			}
		}
		public decimal Solar5MiniBlockFoerderung
		{
			get
			{
				// An unselected option always yields -2000, with no zero case.
				if(!Solar5MiniBlock)
					return (decimal) -2000.0;
				return (decimal) 2000.0;
			}
		}
		#endregion

		#region NumericProperties

		public decimal SummeBaukosten
		{
			get
			{
				// Decimals are written with value.ToString and read back with Convert.ToDecimal,
				// both under the current culture, so a value must be read under the culture it was
				// written with. A missing key reads as 0.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "SummeBaukosten", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "SummeBaukosten", value.ToString());
			}
		}
		public decimal SummeMiniBlockheizkraftwerk
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "SummeMiniBlockheizkraftwerk", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "SummeMiniBlockheizkraftwerk", value.ToString());
			}
		}
		public decimal SummeWaermepumpe
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "SummeWaermepumpe", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "SummeWaermepumpe", value.ToString());
			}
		}
		#endregion

		/// <summary>
		/// Liefert den Typ des UserControls, welches für die Darstellung dieser Instanz
		/// zuständig ist. Die Basisklasse kennt den Typ des UserControls nicht und
		/// kann daher nur eine abstrakte Eigenschaft anbieten.
		/// </summary>
		public override System.Type ViewerType
		{
			get { return typeof ( ctlFoerderVorlage_28_100101 ); }
		}

		public FoerderVorlage Vorlage
		{
			get
			{
				return vorlage;
			}
		}

		#region WaermepumpenProperties

		public bool WaermepumpeAdsorption
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WaermepumpeAdsorption", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "WaermepumpeAdsorption", value.ToString());
			}
		}
		public decimal WaermepumpeAdsorptionFoerderung
		{
			get
			{
				if(!WaermepumpeAdsorption)
					return 0;
				return (decimal) 4000.0;
			}
		}
		public bool WaermepumpePassivhausJAZ3
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WaermepumpePassivhausJAZ3", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "WaermepumpePassivhausJAZ3", value.ToString());
			}
		}
		public decimal WaermepumpePassivhausJAZ3Foerderung
		{
			get
			{
				if(!this.WaermepumpePassivhausJAZ3)
					return 0;
				return (decimal) 2500.0;
			}
		}
		public bool WaermepumpePassivhausJAZ4
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WaermepumpePassivhausJAZ4", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "WaermepumpePassivhausJAZ4", value.ToString());
			}
		}
		public decimal WaermepumpePassivhausJAZ4Foerderung
		{
			get
			{
				if(!WaermepumpePassivhausJAZ4)
					return 0;
				return (decimal) 3500.0;
			}
		}
		/// <summary>
		/// Besides its own 7000, this flag, like WaermepumpeTiefenbohrung and
		/// WaermepumpeHorizontalKollektor, switches Solar2Foerderung and Solar5Foerderung to their
		/// negative values when those options are unselected.
		/// </summary>
		public bool WaermepumpeRaumheizung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WaermepumpeRaumheizung", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "WaermepumpeRaumheizung", value.ToString());
			}
		}
		public decimal WaermepumpeRaumheizungFoerderung
		{
			get
			{
				if(!WaermepumpeRaumheizung)
					return 0;
				return (decimal) 7000.0;
			}
		}
		public bool WaermepumpeTiefenbohrung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WaermepumpeTiefenbohrung", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "WaermepumpeTiefenbohrung", value.ToString());
			}
		}
		public decimal WaermepumpeTiefenbohrungFoerderung
		{
			get
			{
				if(!WaermepumpeTiefenbohrung)
					return 0;
				return (decimal) 7000.0;
			}
		}
		public bool WaermepumpeHorizontalKollektor
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WaermepumpeHorizontalKollektor", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_28", "WaermepumpeHorizontalKollektor", value.ToString());
			}
		}
		public decimal WaermepumpeHorizontalKollektorFoerderung
		{
			get
			{
				if(!WaermepumpeHorizontalKollektor)
					return 0;
				return (decimal) 4500.0;
			}
		}
		#endregion

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                // Only a strictly positive total produces an entry; a zero or negative sum yields
                // an empty array. GetFoerdersumme is evaluated twice, once for the test and once
                // for the amount.
                if (this.GetFoerdersumme() > new decimal(0))
                {
                    items = new IPrintableItem[1];
                    item = new PrintableItem("Ökoförderung Neubau", "", this.GetFoerdersumme());
                    items[0] = item;
                }
                return items;
            }
        }

        public decimal GetFoerdersumme()
		{
			decimal foerdersumme = new decimal(0);

			// The total is the plain sum of the three stored amounts, for example 3000 + 1500 +
			// 2000 = 6500. The option-dependent Foerderung properties are not added here.
			foerdersumme = this.SummeBaukosten;
			foerdersumme += this.SummeMiniBlockheizkraftwerk;
			foerdersumme += this.SummeWaermepumpe;

			return foerdersumme;
		}
	}
}
