/*
 * Stores three funding choices (construction cost subsidy tier, heat pump type, condensing boiler
 * type) as text in the Context of the wrapped FoerderVorlage, under the section "OekoVorlage_1".
 * Reads them back as integers. Each choice has a lazily built list of OekoItem entries that pairs
 * an Id with a description and an amount. GetFoerdersumme matches each stored choice against the
 * Ids in its list and adds up the amounts of the matching entries.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class OekoVorlage_1
	{
		/// <summary>
		/// Supplies the Context where all three choices are persisted; this class keeps no
		/// selection state of its own apart from the cached lists.
		/// </summary>
		private Wohnbau.Bll.FoerderVorlage vorlage;
		private ArrayList baukostenzuschussList;
		private ArrayList waermepumpeList;
		private ArrayList brennwertgeraetList;
		 
		public OekoVorlage_1(Wohnbau.Bll.FoerderVorlage vorlage)
		{
			this.vorlage = vorlage;
			
		}

		private Wohnbau.Bll.FoerderVorlage Vorlage
		{
			get
			{
				return vorlage;
			}
		}

		/// <summary>
		/// Defaults to "1" when unset, which picks the first subsidy tier. Convert.ToInt16 throws
		/// on non-numeric text and on values outside the Int16 range.
		/// </summary>
		public int Baukostenzuschuss
		{
			get
			{
				return Convert.ToInt16(Vorlage.Context.GetString("OekoVorlage_1", "Baukostenzuschuss", "1"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_1", "Baukostenzuschuss", value.ToString());
			}
		}
		

		/// <summary>
		/// Defaults to "0", which matches the zero-amount entry in WaermepumpeList.
		/// </summary>
		public int Waermepumpe
		{
			get
			{
				return Convert.ToInt16(Vorlage.Context.GetString("OekoVorlage_1", "Waermepumpe", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_1", "Waermepumpe", value.ToString());
			}
		}
			

		public int Brennwertgerät
		{
			get
			{
				return Convert.ToInt16(Vorlage.Context.GetString("OekoVorlage_1", "Brennwertgeraet", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_1", "Brennwertgeraet", value.ToString());
			}
		}
		

		/// <summary>
		/// Built on first access and then cached, so later calls return the same list instance. Ids
		/// 1 to 4 match the values stored by Baukostenzuschuss; there is no Id 0 entry here.
		/// </summary>
		public System.Collections.ArrayList BaukostenzuschussList
		{
			get
			{
				if(baukostenzuschussList == null)
				{
					baukostenzuschussList = new System.Collections.ArrayList();

					baukostenzuschussList.Add(new OekoItem(1, "NEH ohne mechanischer Be- und Entlüftungsanlage", 5800.0M));
					baukostenzuschussList.Add(new OekoItem(2, "NEH-plus mit dezentraler mechanischer Be- und Entlüftungsanlage", 7800.0M));
					baukostenzuschussList.Add(new OekoItem(3, "NEH-plus mit zentraler mechanischer Be- und Entlüftungsanlage", 9800.0M));
					baukostenzuschussList.Add(new OekoItem(4, "Passivhaus", 11500.0M));
				}
				return baukostenzuschussList;
			}
		}

		public System.Collections.ArrayList WaermepumpeList
		{
			get
			{
				if(waermepumpeList == null)
				{
					waermepumpeList = new System.Collections.ArrayList();

					waermepumpeList.Add(new OekoItem(0, "keine Förderungsmöglichkeit", 0.0M));
					waermepumpeList.Add(new OekoItem(1, "Wärmepumpe zur Warmwasserbereitung (WP)", 1600.0M));
					waermepumpeList.Add(new OekoItem(2, "Wärmepumpe für Raumheizung und Warmwasserbereitung", 4500.0M));
					waermepumpeList.Add(new OekoItem(3, "Wärmepumpe mit Tiefenbohrungen für Raumheizung und Warmwasserbereitung", 8000.0M));
				}
				return waermepumpeList;
			}
		}

		public System.Collections.ArrayList BrennwertgeraetList
		{
			get
			{
				if(brennwertgeraetList == null)
				{
					brennwertgeraetList = new System.Collections.ArrayList();

					brennwertgeraetList.Add(new OekoItem(0, "keine Förderungsmöglichkeit", 0.0M));
					brennwertgeraetList.Add(new OekoItem(1, "Heizungsanlage in Brennwerttechnik mit Erdgas als Brennstoff", 1500));
					brennwertgeraetList.Add(new OekoItem(2, "Heizungsanlage in Brennwerttechnik mit Flüssiggas als Brennstoff", 1250));
				}
				return brennwertgeraetList;
			}
		}

		/// <summary>
		/// Sums the Betrag of each entry whose Id equals the stored choice; a stored value that
		/// matches no Id adds nothing. Example: choices 2, 1 and 0 give 7800 + 1600 + 0 = 9400.
		/// </summary>
		public decimal GetFoerdersumme()
		{
			decimal ButtonText = 0.0M;

			foreach(OekoItem item in BaukostenzuschussList)
			{
				if(Baukostenzuschuss == item.Id)
				{
					ButtonText += item.Betrag;
				}
			}

			foreach(OekoItem item in WaermepumpeList)
			{
				if(Waermepumpe == item.Id)
				{
					ButtonText += item.Betrag;
				}
			}

			foreach(OekoItem item in BrennwertgeraetList)
			{
				if(Brennwertgerät == item.Id)
				{
					ButtonText += item.Betrag;
				}
			}

			return ButtonText;
		}
	}
}
