/*
 * Stores the inputs for a one-off grant and computes its amount. Age, cost and the two flags are
 * kept as strings in Context under the section FoerderVorlage_37. The limits are fixed constants,
 * and the usable area comes from the FoerderStichtag_5 stichtag. GetEinmalzuschuss checks these
 * prerequisites and then picks either the Austausch amount or the capped Umstellung amount.
 * ZuschuesseEinmalig wraps a positive result as one printable line.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_37:FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		private FoerderVorlage vorlage=null;

		public FoerderVorlage_37()
		{
		}

		
		public int Alter
		{
			get
			{
				return System.Convert.ToInt32(Context.GetString("FoerderVorlage_37","Alter","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_37","Alter",value.ToString());
			}
		}


		public bool Austausch
		{
			get
			{
				// Unlike the other flag, an unset Austausch reads as true.
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_37","Austausch","true"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_37","Austausch",value.ToString());
			}
		}


		public decimal AustauschFoerderung
		{
			get
			{
				
				if (!Austausch)
					return 0;

				return 13000.0M;
			}
		}


		public decimal Kosten
		{
			get
			{
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_37","Kosten","0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_37","Kosten",value.ToString());
			}
		}


		public decimal MaxNutzfläche
		{
			get
			{
				return 150.0M;
			}
		}


		public decimal MaxProzentKosten
		{
			get
			{
				return 0.5M;
			}
		}


		public int MinAlter
		{
			get
			{
				return 20;
			}
		}


		public decimal MinNutzfläche
		{
			get
			{
				return 22.0M;
			}
		}


		public FoerderStichtag_5 Stichtag
		{
			get
			{
				// Uses an 'as' cast, so this is null when FoerderStichtag is of another type.
				// VoraussetzungenErfuellt would then throw a NullReferenceException once the age
				// test passes.
				return this.FoerderStichtag as FoerderStichtag_5;
			}
		}


		public bool Umstellung
		{
			get
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_37","Umstellung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_37","Umstellung",value.ToString());
			}
		}


		public decimal UmstellungFoerderung
		{
			get
			{
				if (!Umstellung)
					return 0;

				return 5000.0M;
			}
		}


		public override Type ViewerType
		{
			get
			{
                return typeof(ctlFoerderVorlage_37_eldarex);
			}
		}


		public bool VoraussetzungenErfuellt
		{
			get
			{
				// Because && short-circuits, the area is read only when Alter is at least 20. Both
				// area bounds are inclusive: 22 and 150 pass, while 21.9 fails.
				return this.Alter >= this.MinAlter &&
					( this.Stichtag.Nutzflaeche >= this.MinNutzfläche &&
					this.Stichtag.Nutzflaeche <= this.MaxNutzfläche );
			}
		}


		public FoerderVorlage Vorlage
		{
			get
			{
				return this.vorlage;
			}
		}


		public decimal ZuschussAustausch
		{
			get
			{
				if(!Austausch)
					return 0;

				return 600.0M;
			}
		}


		public decimal ZuschussUmstellung
		{
			get
			{
				if(!Umstellung)
					return 0;

				return 5000.0M;
			}
		}

		#region IPrintableZuschuesseEinmalig Members

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal ret_val = 0;

				// Only a positive grant produces an item; a result of 0 gives an empty array.
				IPrintableItem[] items = new IPrintableItem[0];
				PrintableItem item = null;
				ret_val = this.GetEinmalzuschuss();
				if(ret_val > 0)
				{
					items = new IPrintableItem[1];
					item = new PrintableItem("Neubau-Ökoförderung","",ret_val);
					items[0] = item;
				}

				return items;
			}
		}

		#endregion
        #region IPrintableZuschuesseEinmalig Members


        public decimal GetEinmalzuschuss()
        {
            // Austausch sets 600, but Umstellung then replaces that amount rather than adding to
            // it, capped at MaxProzentKosten times Kosten. For example, with both flags set and
            // Kosten 8000, the cap is 4000 and the result is 4000; with Kosten 20000 the result is
            // 5000. If the prerequisites fail, the result is 0.
            decimal max = 0;
            decimal zuschuss = 0.0M;
            if (this.VoraussetzungenErfuellt)
            {
                if (this.Austausch == true) zuschuss = this.ZuschussAustausch;

                if (this.Umstellung == true)
                {
                    max = this.MaxProzentKosten * this.Kosten;
                    zuschuss = this.ZuschussUmstellung;
                    if (zuschuss > max)
                    {
                        zuschuss = max;
                    }
                }
            }
            return zuschuss;
        }
        #endregion
        }
	}
