/*
 * Caches payment kinds from tkZahlung as ListItem pairs of trimmed Bezeichnung text and string PK,
 * sorted by Bezeichnung and loaded lazily on the first read of List. The constructor stores the
 * static factory that load needs. Clear drops the list so the next read queries again.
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
	/// Die DieZahlungen is designed as a Singleton./>
	/// </summary>
	public class DieZahlungen
	{
		public DieZahlungen(DallelioFactory factory)
		{
			DieZahlungen.factory = factory;
		}

		/// <summary>DieZahlungen.DefaultValue = 1</summary>
		public static int DefaultValue
		{get{ return 1;}}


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
		public static string GetBezeichnung(string idZahlung)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem item in List)
			{
				// Exact, case-sensitive comparison against the untrimmed PK that returns the first
				// match, or "<undefiniert>" if nothing matches.
				if((string)item.Value == idZahlung)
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

			ds = factory.GetDataSet("SELECT [PK], [Bezeichnung] from [tkZahlung] ORDER BY [Bezeichnung]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				// A DBNull PK makes the string cast throw before list is assigned, so a later read
				// retries the query.
				tempList.Add(new ListItem(dr["Bezeichnung"].ToString().Trim(),(string)dr["PK"]));
			}
			list = tempList;
		}

		private static DallelioFactory factory = null;
		private static ArrayList list = null;
	}
}
