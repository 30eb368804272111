/*
 * Caches contact kinds from tkKontaktArt as ListItem pairs of Bezeichnung text and Guid PK, which
 * are read lazily on the first access to List. The constructor only stores the factory in a static
 * field shared by all callers, so an instance must be built before List or GetBezeichnung is used.
 * Clear drops the cache so the next read queries again.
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
	/// Initialize all Kontaktarten/>
	/// </summary>
	public class DieKontaktArten
	{
		public DieKontaktArten(DallelioFactory factory)
		{
			DieKontaktArten.factory = factory;
		}

		public static DallelioFactory Factory
		{
			get
			{
				return factory;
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
		public static string GetBezeichnung(Guid id)
		{
			string bezeichnung = "<undefiniert>";
			// Scans in load order and returns the first label whose Guid equals id, or
			// "<undefiniert>" when none does.
			foreach(ListItem statusItem in List)
			{
				if((Guid)statusItem.Value == id)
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

			ds = Factory.GetDataSet("SELECT [PK], [Bezeichnung] from [tkKontaktArt]");

			dt = ds.Tables[0];
			for(int i = 0;i < dt.Rows.Count;i++)
			{
				dr = dt.Rows[i];
				// A DBNull or wrongly typed column throws here before list is assigned, so the
				// next read of List tries the query again.
				tempList.Add(new ListItem((string)dr["Bezeichnung"], (System.Guid)dr["PK"]));
			}
			list = tempList;
		}

		private static DallelioFactory factory = null;
		private static ArrayList list = null;
	}
}
