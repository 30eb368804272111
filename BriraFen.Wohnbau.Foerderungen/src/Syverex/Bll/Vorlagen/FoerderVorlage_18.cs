/*
 * Holds the inputs of one subsidy template as boolean options and decimal amounts, each stored as
 * text in the shared Context under the section "FoerderVorlage_18" rather than in fields, so every
 * read goes back to Context. GetFoerdersumme adds the three stored amounts. ZuschuesseEinmalig
 * turns that total into at most one printable one-time grant line. ViewerType names the control
 * used to display the template. The class builds on FoerderVorlage_14 and overrides only these two
 * members of it.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_18 (Eigenheim Syverex)
	/// </summary>
	public class FoerderVorlage_18:FoerderVorlage_14
	{
		private FoerderVorlage vorlage;

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public FoerderVorlage_18()
		{
			
		}

		#region Felder
		/// <summary>
		/// Each boolean option reads its key with the default "false", so an unset key yields
		/// false; setting it writes bool.ToString ("True" or "False"), which Convert.ToBoolean
		/// parses back case-insensitively.
		/// </summary>
		public bool MiniBlockheizkraftwerk
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","MiniBlockheizkraftwerk","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "MiniBlockheizkraftwerk",value.ToString());
			}
		}

		public bool NEHBeEntlueftung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","NEHBeEntlueftung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "NEHBeEntlueftung",value.ToString());
			}
		}

		public bool NEHVerbesserterWaermeschutz
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","NEHVerbesserterWaermeschutz","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "NEHVerbesserterWaermeschutz",value.ToString());
			}
		}

		public bool Passivhaus
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","Passivhaus","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "Passivhaus",value.ToString());
			}
		}

		public bool Solar
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","Solar","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "Solar",value.ToString());
			}
		}

		/// <summary>
		/// Each decimal amount defaults to "0" when its key is unset and is written back via
		/// value.ToString(); this amount and the two below are the only inputs to GetFoerdersumme.
		/// </summary>
		public decimal SummeBaukosten
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_18","SummeBaukosten","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "SummeBaukosten",value.ToString());
			}
		}

		public decimal SummeMiniBlockheizkraftwerk
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_18","SummeMiniBlockheizkraftwerk","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "SummeMiniBlockheizkraftwerk",value.ToString());
			}
		}

		public decimal SummeWaermepumpe
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_18","SummeWaermepumpe","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "SummeWaermepumpe",value.ToString());
			}
		}
		
		/// <summary>
		/// Gives the type of the control that displays this template.
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_18_090101);
			}
		}


		public FoerderVorlage Vorlage
		{
			get
			{
				return this.vorlage;
			}
		}

		public bool WaermepumpePassivhaus
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","WaermepumpePassivhaus","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "WaermepumpePassivhaus",value.ToString());
			}
		}

		public bool WaermepumpeRaumheizung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","WaermepumpeRaumheizung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "WaermepumpeRaumheizung",value.ToString());
			}
		}

		public bool WaermepumpeTiefenbohrung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","WaermepumpeTiefenbohrung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "WaermepumpeTiefenbohrung",value.ToString());
			}
		}

		public bool WaermepumpeVertikalKollektor
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_18","WaermepumpeVertikalKollektor","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_18", "WaermepumpeVertikalKollektor",value.ToString());
			}
		}

		#endregion

		/// <summary>
		/// Yields an empty array when the total is zero or negative, otherwise exactly one item, so
		/// callers never receive null.
		/// </summary>
		public override IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] ret = new IPrintableItem[0];
				PrintableItem printit = null;

				// The total is computed again here and at the item below, each time reading the
				// three amounts from Context afresh.
				if(GetFoerdersumme() > Decimal.Zero)
				{
					ret = new IPrintableItem[1];
					// The item carries the fixed label "Ökoförderung Neubau", an empty second text
					// and the total as its amount.
					printit = new PrintableItem("Ökoförderung Neubau", "", GetFoerdersumme());

					ret[0] = printit;
				}	
		
				return ret;					
			}
		}

		/// <summary>
		/// Sums the three stored amounts and ignores every boolean option, so ticking a flag alone
		/// changes nothing; for example, 20000 building costs plus 3000 mini CHP plus 5000 heat
		/// pump gives 28000.
		/// </summary>
		public decimal GetFoerdersumme()
		{
			decimal summe  = Decimal.Zero;

			summe = SummeBaukosten;
			summe += SummeMiniBlockheizkraftwerk;
			summe += SummeWaermepumpe;

			return summe;
		}
	}
}
