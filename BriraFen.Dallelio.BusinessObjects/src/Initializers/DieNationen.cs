/*
 * Caches nations from tkNation as ListItem pairs of trimmed NATION text and string PK, sorted by
 * name and loaded lazily on the first read of List. The constructor stores the factory statically
 * and must run before the first load, and Clear forces a reload. DefaultValue is the code "AUT",
 * which GetBezeichnung resolves only if such a PK exists.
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
	/// An ArrayList containing all nationen./>
	/// DieNationen is designed as a Singleton.
	/// </summary>
	public class DieNationen
	{
		public DieNationen(DallelioFactory factory)
		{
			DieNationen.factory = factory;
		}

		public static string DefaultValue
		{
			get
			{
				return "AUT";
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
		public static string GetBezeichnung(string idNation)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem statusItem in List)
			{
				// This is an exact, case-sensitive match against the untrimmed PK; an unknown code
				// gives "<undefiniert>".
				if((string)statusItem.Value == idNation)
				{
					bezeichnung = statusItem.TextValue;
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

			ds = factory.GetDataSet("SELECT [PK], [NATION] from [tkNation] ORDER BY [NATION]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				// The query names the column NATION but the code reads "Nation". This works
				// because a DataRow column lookup falls back to a case-insensitive match.
				tempList.Add(new ListItem(dr["Nation"].ToString().Trim(),(string)dr["PK"]));
			}
			list = tempList;
		}

		private static DallelioFactory factory = null;
		private static ArrayList list = null;
	}
}
