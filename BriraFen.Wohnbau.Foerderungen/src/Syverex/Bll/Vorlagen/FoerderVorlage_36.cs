/*
 * Stores the inputs for a new-build eco grant and reports their total as a one-off grant for
 * printing. Every setting is kept as a string in Context under the section FoerderVorlage_36 and
 * is parsed again on each read. Only the three option lists are cached on the object. Each list
 * has a matching index property that stores the chosen position. The four stored Summe values are
 * what GetFoerdersumme adds up, and ZuschuesseEinmalig turns a positive total into one printable
 * line labelled 'Neubau-Ökoförderung'.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_36:FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		/// <summary>
		/// Caches for the option lists; null means the list has not been built yet on this
		/// instance.
		/// </summary>
		private ArrayList niedrigenergiehaus=null;
		private FoerderVorlage vorlage=null;
		private ArrayList waermepumpe=null;
		private ArrayList waermepumpeMitSolar=null;

		public FoerderVorlage_36()
		{
		}


		public bool MiniBlockheizkraftwerk
		{
			get
			{
				// An unset key reads as 'false'. The setter writes bool.ToString ('True'/'False'),
				// which Convert.ToBoolean parses regardless of case.
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_36","MiniBlockheizkraftwerk","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","MiniBlockheizkraftwerk",value.ToString());
			}
		}


		public decimal MiniBlockheizkraftwerkFoerderung
		{
			get
			{
				// A fixed 8000 when the flag is set, otherwise 0; GetFoerdersumme reads the stored
				// SummeMiniBlockheizkraftwerk rather than this value.
				if(!MiniBlockheizkraftwerk)
					return 0;
				
				return 8000.0M;
			}
		}


		public ArrayList Niedrigenergiehaus
		{
			get
			{
				// Built on first access and then reused, so every caller gets the same ArrayList
				// instance. Entry 0 is 'keine Auswahl' with 0, which matches the index default of
				// '0'. The third arguments are integer expressions evaluated at compile time; for
				// example, 100000/10 gives 10000.
				if(this.niedrigenergiehaus == null)
				{
					this.niedrigenergiehaus = new ArrayList();
					this.niedrigenergiehaus.Add(new OekofoerderungsItem(0,"keine Auswahl",0));
					this.niedrigenergiehaus.Add(new OekofoerderungsItem(1,"Niedrigenergiehaus mit verbessertem Wärmeschutz",100000/10));
					this.niedrigenergiehaus.Add(new OekofoerderungsItem(2,"Niedrigenergiehaus mit verbessertem Wärmeschutz und Lüftungsanlage",130000/10));
					this.niedrigenergiehaus.Add(new OekofoerderungsItem(3,"Niedrigenergiehaus Light Standard",50000/10));
					this.niedrigenergiehaus.Add(new OekofoerderungsItem(4,"Niedrigenergiehaus Light Standard mit Lüftungsanlage",80000/10));
					this.niedrigenergiehaus.Add(new OekofoerderungsItem(5,"Passivhaus mit zentraler Be- und Entlüftungsanlage und Wärmerückgewinnung",160000/10));
				}
				
				return this.niedrigenergiehaus;
			}
		}


		public int NiedrigenergiehausIndex
		{
			get
			{
				// Stores a position in Niedrigenergiehaus as text; the list holds positions 0 to
				// 5, and an unset key reads as 0.
				return System.Convert.ToInt32(Context.GetString("FoerderVorlage_36","NiedrigenergiehausIndex","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","NiedrigenergiehausIndex",value.ToString());
			}
		}


		public ArrayList Waermepumpe
		{
			get
			{
				// Built lazily like Niedrigenergiehaus, with positions 0 to 3; for example, entry
				// 1 gets 40000/10, which is 4000.
				if(this.waermepumpe == null)
				{
					this.waermepumpe = new ArrayList();
					this.waermepumpe.Add(new OekofoerderungsItem(0,"keine Auswahl",0));
					this.waermepumpe.Add(new OekofoerderungsItem(1,"Adsorptions-Wärmepumpe",40000/10));
					this.waermepumpe.Add(new OekofoerderungsItem(2,"Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung (JAZ>=4)",35000/10));
					this.waermepumpe.Add(new OekofoerderungsItem(3,"Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhäusern (JAZ>=3)",25000/10));
				}

				return this.waermepumpe;
			}
		}


		public int WaermepumpeIndex
		{
			get
			{
				return System.Convert.ToInt32(Context.GetString("FoerderVorlage_36","WaermepumpeIndex","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","WaermepumpeIndex",value.ToString());
			}
		}


		public ArrayList WaermepumpeMitSolar
		{
			get
			{
				// Built lazily like the other lists, with positions 0 to 3; entries 1 and 2 both
				// get 70000/10, which is 7000.
				if(this.waermepumpeMitSolar == null)
				{
					this.waermepumpeMitSolar = new ArrayList();
					this.waermepumpeMitSolar.Add(new OekofoerderungsItem(0,"keine Auswahl",0));
					this.waermepumpeMitSolar.Add(new OekofoerderungsItem(1,"Wasser-/Wasser-Wärmpumpe für Raumheizung und Warmwasseraufbereitung",70000/10));
					this.waermepumpeMitSolar.Add(new OekofoerderungsItem(2,"Sole-/Wasser-Wärmpumpe für Raumheizung und Warmwasseraufbereitung mittels Vertikal-Kollektor (Tiefenbohrung)",70000/10));
					this.waermepumpeMitSolar.Add(new OekofoerderungsItem(3,"Sole-/Wasser-Wärmpumpe für Raumheizung und Warmwasseraufbereitung mittels Horizontal-Kollektor",45000/10));
				}

				return this.waermepumpeMitSolar;
			}
		}


		public int WaermepumpeMitSolarIndex
		{
			get
			{
				return System.Convert.ToInt32(Context.GetString("FoerderVorlage_36","WaermepumpeMitSolarIndex","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","WaermepumpeMitSolarIndex",value.ToString());
			}
		}


		public bool Solar2
		{
			get
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_36","Solar2","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","Solar2",value.ToString());
			}
		}


		public decimal Solar2Foerderung
		{
			get
			{
				decimal retVal = 0;
				
				// Gives +1000 when Solar2 is set and -1000 when it is not, so the unset default
				// yields -1000 rather than 0.
				retVal = Solar2?1000.0M:-1000.0M;

				return retVal;
			}
		}


		public bool Solar2MiniBlock
		{
			get
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_36","Solar2MiniBlock","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","Solar2MiniBlock",value.ToString());
			}
		}


		public decimal Solar2MiniBlockFoerderung
		{
			get
			{
				// Follows the same sign rule as Solar2Foerderung: 1000 when the flag is set and
				// -1000 when it is clear.
				if(!Solar2MiniBlock)
					return -1000.0M;
				
				return 1000.0M;
			}
		}


		public bool Solar5
		{
			get
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_36","Solar5","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","Solar5",value.ToString());
			}
		}


		public decimal Solar5Foerderung
		{
			get
			{
				decimal retVal=0;
				// Gives 2000 when Solar5 is set and -2000 otherwise, including the unset default.
				retVal = Solar5?2000.0M:-2000.0M;
				return retVal;
			}
		}


		public bool Solar5MiniBlock
		{
			get
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_36","Solar5MiniBlock","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","Solar5MiniBlock",value.ToString());
			}
		}


		public decimal Solar5MiniBlockFoerderung
		{
			get
			{
				// Gives -2000 when the flag is clear and 2000 when it is set.
				if(!Solar5MiniBlock)
					return -2000.0M;
				return 2000.0M;
			}
		}


		public decimal SummeNiedrigenergiehaus
		{
			get
			{
				// The Summe values are stored totals written through their setters, not computed
				// here from the flags or indexes. They are written with decimal.ToString and read
				// with Convert.ToDecimal, both under the current culture, so a value reads back
				// the same only while that culture is unchanged. An unset key reads as 0.
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_36","SummeNiedrigenergiehaus","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","SummeNiedrigenergiehaus",value.ToString());
			}
		}


		public decimal SummeMiniBlockheizkraftwerk
		{
			get
			{
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_36","SummeMiniBlockheizkraftwerk","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","SummeMiniBlockheizkraftwerk",value.ToString());
			}
		}


		public decimal SummeWaermepumpe
		{
			get
			{
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_36","SummeWaermepumpe","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","SummeWaermepumpe",value.ToString());
			}
		}


		public decimal SummeWaermepumpeMitSolar
		{
			get
			{
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_36","SummeWaermepumpeMitSolar","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_36","SummeWaermepumpeMitSolar",value.ToString());
			}
		}


		public override Type ViewerType
		{
			get
			{
                return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_36_eldarex);
			}
		}


		public FoerderVorlage Vorlage
		{
			get
			{
				return this.vorlage;
			}
		}

		#region IPrintableZuschuesseEinmalig Members

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				// Starts empty, so a total of zero or less prints nothing. GetFoerdersumme runs
				// twice and re-reads all four sums from Context each time. For example, sums of
				// 10000 and 4000 with the rest at 0 give one item of 14000.
				IPrintableItem[] items = new IPrintableItem[0];
				PrintableItem item = null;

				if(this.GetFoerdersumme() > 0)
				{
					items = new IPrintableItem[1];
					item = new PrintableItem("Neubau-Ökoförderung","",this.GetFoerdersumme());
					items[0] = item;
				}
				return items;
			}
		}

		#endregion


		public decimal GetFoerdersumme()
		{
			// Adds only the four stored Summe values; the flag-based Foerderung amounts, including
			// the negative Solar ones, are not part of this total.
			decimal ret_val = 0;
			ret_val += SummeNiedrigenergiehaus;
			ret_val += SummeMiniBlockheizkraftwerk;
			ret_val += SummeWaermepumpe;
			ret_val += SummeWaermepumpeMitSolar;
			return ret_val;
		}
    }
}
