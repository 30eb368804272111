/*
 * Extends FoerderVorlage_33 with its own energy point table and fixed point values for solar, heat
 * pump and ventilation items. It also adds a photovoltaic value that is read from and written to
 * Context under the section "FoerderVorlage_35".
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_35.
	/// </summary>
	public class FoerderVorlage_35 : FoerderVorlage_33
	{
		#region Felder
		private ArrayList punkteList;
		private string tooltipTitle = String.Empty;
		#endregion

		#region Konstruktoren
		public FoerderVorlage_35()
		{
		}
		#endregion

		#region Properties
		public override ArrayList PunkteList 
		{
			get
			{
				// Built lazily on first read and cached, so every later read returns the same
				// ArrayList, including any changes callers made to it.
				if (this.punkteList == null)
				{
					this.punkteList = new ArrayList();
					// Arguments are index, label and points. Points do not rise with the index:
					// index 4 gives 70, less than index 3 with 90.
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(0,"Mindestanforderung nicht erreicht",25));
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(1,"40 % oder mehr Verbesserung",55));
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(2,"60 % oder mehr Verbesserung",70));
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(3,"80 % oder mehr Verbesserung",90));
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(4,"Mindestenergiekennzahl von 60 kWh/m²",70));
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(5,"Mindestenergiekennzahl von 40 kWh/m²",90));
					this.punkteList.Add(new FoerderVorlage_8.EnergieItem(6,"Passivhausstandard",130));
				}
				return this.punkteList;
			}
		}

		public override int PhotovoltaikMaxWert
		{
			get { return 20; }
		}

		public override int PhotovoltaikWert
		{
			get 
			{
				// Passes PhotovoltaikMaxWert (20) as the default to GetString. A stored
				// non-numeric string makes Convert.ToInt32 throw FormatException.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_35", "PhotovoltaikWert", this.PhotovoltaikMaxWert.ToString())); 
			}
			set 
			{ 
				Context.WriteString("FoerderVorlage_35", "PhotovoltaikWert", value.ToString()); 
			}
		}

		public override int SolaranlageWert
		{
			get { return 10; }
		}

		public override int SolaranlageZusatzheizungWert
		{
			get { return 15; }
		}

		/// <summary>
		/// The as cast returns null when the cutoff date is not a FoerderStichtag_8.
		/// </summary>
		public new FoerderStichtag_8 Stichtag
		{
			get { return this.FoerderStichtag as FoerderStichtag_8; }
		}

		public override System.Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_35_120101); }
		}

		public override int WaermepumpeWert
		{
			get { return 20; }
		}

		public override int WohnraumlueftungWert
		{
			get { return 10; }
		}

		#endregion


	}
}
