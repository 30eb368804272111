/*
 * Caches per-currency spreads from tkWaehrung and loads them lazily on the first read of List. In
 * each ListItem, TextValue holds the currency code from PK and Value holds KSpanne as a decimal.
 * UpdateKursspannen passes seven new spreads to the factory and then clears the cache, so the next
 * read sees the stored values. An instance must be constructed first so that the static factory is
 * set.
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
	/// An ArrayList containing all kursspannen./>
	/// DieKursspannen is designed as a Singleton.
	/// </summary>
	public class DieKursspannen
	{
		public DieKursspannen(DallelioFactory factory)
		{
			DieKursspannen.factory = factory;
		}

		public static int DefaultValue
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
		/// <summary>
		/// The list is reset only when it is non-null; in either case the next read of List reloads
		/// it.
		/// </summary>
		public static void Clear()
		{
			if(list != null)
			{
				list.Clear();
				list = null;
			}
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

		/// <summary>
		/// Trims and lower-cases both sides, so " usd" finds "USD". An unknown code yields 0, and a
		/// null waehrungID throws.
		/// </summary>
		public static decimal GetKSpanne(string waehrungID)
		{
			decimal kSpanne = 0;
			foreach(ListItem kspanneItem in List)
			{
				if(kspanneItem.TextValue.Trim().ToLower() == waehrungID.Trim().ToLower())
				{
					kSpanne = (decimal)kspanneItem.Value;
					break;
				}
			}
			return kSpanne;
		}


		private static void load()
		{
			DataSet ds = null;
			DataTable dt = null;
			DataRow dr = null;
			ArrayList tempList = new ArrayList();

			ds = factory.GetDataSet("SELECT [PK], [KSpanne] from [tkWaehrung] ORDER BY [PK]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				// The decimal cast throws if KSpanne is DBNull, leaving list null so the next read
				// retries.
				tempList.Add(new ListItem((string)dr["PK"],(decimal)dr["KSpanne"]));
			}
			list = tempList;
		}

		public static void UpdateKursspannen(decimal chf, decimal jpy, decimal usd, decimal czk, decimal gbp, decimal cad, decimal sek)
		{
			factory.Kursspannen_update(chf, jpy, usd, czk, gbp, cad, sek);
			//force reloading
			Clear();
		}
		private static DallelioFactory factory = null;
		private static ArrayList list = null;
		private static int defaultValue = 1;
	}
}
