/*
 * Caches interest kinds from tkZinsArt as ListItem pairs of trimmed ZinsArt text and int PK,
 * ordered by PK and loaded lazily on the first read of List. Two GetBezeichnung overloads look up
 * a label from the id given either as text or as an int. The constructor stores the static factory
 * that load needs, Clear forces a reload, and DefaultValue is a settable int starting at 1.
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
	/// An ArrayList containing all zinsarten./>
	/// DieZinsArten is designed as a Singleton.
	/// </summary>
	public class DieZinsArten
	{
		public DieZinsArten(DallelioFactory factory)
		{
			DieZinsArten.factory = factory;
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

		public static string GetBezeichnung(string idZinsArt)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem zinsArtItem in List)
			{
				// The int value is turned into text, so "2" matches PK 2 while " 2" does not. If
				// no entry matches, the result is "<undefiniert>".
				if(zinsArtItem.Value.ToString() == idZinsArt)
				{
					bezeichnung = zinsArtItem.TextValue;
					break;
				}
			}
			return bezeichnung;
		}
		public static string GetBezeichnung(int idZinsArt)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem zinsArtItem in List)
			{
				// Unboxes directly, which works because load stores every value as an int.
				if((int)zinsArtItem.Value == idZinsArt)
				{
					bezeichnung = zinsArtItem.TextValue;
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

			ds = factory.GetDataSet("SELECT [PK], [ZinsArt] from [tkZinsArt] ORDER BY [PK]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				tempList.Add(new ListItem(dr["ZinsArt"].ToString().Trim(),(int)dr["PK"]));
			}
			list = tempList;
		}

		private static DallelioFactory factory = null;
		private static ArrayList list = null;
		private static int defaultValue = 1;
	}
}
