/*
 * Caches roundings from tkRundung as ListItem pairs of trimmed Rundung text and int PK, ordered by
 * ItemPos and loaded lazily on the first read of List. The constructor sets the shared static
 * factory that load needs, and Clear forces a reload. DefaultValue is a settable int starting at
 * 1.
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
	/// An ArrayList containing all rundungen./>
	/// DieRundungen is designed as a Singleton.
	/// </summary>
	public class DieRundungen
	{
		public DieRundungen(DallelioFactory factory)
		{
			DieRundungen.factory = factory;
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
		public static string GetBezeichnung(string idRundung)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem rundungItem in List)
			{
				// The comparison is done on text because Value holds an int. Convert.ToString(3)
				// gives "3", so idRundung "3" matches while " 3" or "03" does not.
				if(Convert.ToString(rundungItem.Value) == idRundung)
				{
					bezeichnung = rundungItem.TextValue;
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

			ds = factory.GetDataSet("SELECT [PK], [Rundung] from [tkRundung] ORDER BY [ItemPos]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				// The int cast throws if PK is DBNull or not an int, and list then stays null.
				tempList.Add(new ListItem(dr["Rundung"].ToString().Trim(),(int)dr["PK"]));
			}
			list = tempList;
		}

		private static DallelioFactory factory = null;
		private static ArrayList list = null;
		private static int defaultValue = 1;
	}
}
