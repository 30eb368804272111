/*
 * Caches currency codes from tkWaehrung in Ordinal order, loaded lazily on the first read of List.
 * Each ListItem carries the trimmed PK as its text and the raw PK as its value. ListOhneEuro and
 * ListNew return new ArrayList instances holding the same ListItem objects, so callers can add or
 * remove entries without changing the cache. The constructor sets the static factory that load
 * needs, and Clear forces a reload.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects.Initializers
{
	/// <summary>
	/// An ArrayList containing all waehrungen./>
	/// DieWaehrungen is designed as a Singleton.
	/// </summary>
	public class DieWaehrungen
	{
		public DieWaehrungen(DallelioFactory factory)
		{
			DieWaehrungen.factory = factory;
		}

		public static string DefaultValue
		{
			get
			{
				return defaultValue;
			}
			set
			{
				defaultValue = value;
			}
		}
		public static void Clear()
		{
			if(list != null)
				list.Clear();
			list = null;
		}
		public static ArrayList List
		{
			get
			{
				if(list == null)
					load();
				return list;
			}
		}
		public static ArrayList ListOhneEuro
		{
			get
			{
				ArrayList tempList = null;
				// Clone makes a shallow copy, so the items are shared with the cache but removing
				// one here leaves the cached list unchanged.
				tempList = (ArrayList)List.Clone();
				foreach(ListItem item in tempList)
				{
					if((string)item.Value == DieWaehrungen.Euro_Wkz)
					{
						// Changing an ArrayList during foreach makes the next step throw, so the
						// loop must break right after Remove. Only the first "EUR" entry is
						// dropped.
						tempList.Remove(item);
						break;
					}
				}
				return tempList;
			}
		}

		public static ArrayList ListNew
		{
			get
			{
				ArrayList tempList = new ArrayList();
				
				tempList.AddRange(List);

				return tempList;
			}
		}

		public static string GetBezeichnung(string idWaehrung)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem item in List)
			{
				if((string)item.Value == idWaehrung)
				{
					bezeichnung = item.TextValue;
					break;
				}
			}
			return bezeichnung;
		}


		private static void load()
		{
			DataSet ds = null;
			DataTable dt = null;
			DataRow dr = null;
			ArrayList tempList = new ArrayList();

			ds = factory.GetDataSet("SELECT [PK] from [tkWaehrung] ORDER BY [Ordinal]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				// The text is trimmed but the value is not, so GetBezeichnung and ListOhneEuro
				// match only the exact PK string.
				tempList.Add(new ListItem(dr["PK"].ToString().Trim(),(string)dr["PK"]));
			}
			list = tempList;
		}

		public static string Euro_Wkz
		{
			get{return "EUR";}
		}

		public static bool IsEuro(string waehrung)
		{
			// Trims and ignores case, so " eur " counts as euro; a null argument throws.
			return waehrung.Trim().ToLower() == Euro_Wkz.ToLower();
		}


		private static DallelioFactory factory = null;
		private static ArrayList list = null;
		private static string defaultValue = "JPY";
	}
}
