/*
 * Caches repayment carriers from tkTTraeger as ListItem pairs of trimmed TTraeger text and int PK,
 * ordered by ItemPos and loaded lazily on the first read of List. The constructor sets the static
 * factory that load requires, and Clear forces a fresh query. DefaultValue is fixed at 1.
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
	/// Tilgungstraeger DALLELIO
	/// </summary>
	public class DieTilgungstraeger
	{
		public DieTilgungstraeger(DallelioFactory factory)
		{
			DieTilgungstraeger.factory = factory;
		}

		public static int DefaultValue
		{
			get
			{
				return 1;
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
		public static string GetBezeichnung(int idTTraeger)
		{
			string bezeichnung = "<undefiniert>";
			try
			{
				foreach(ListItem statusItem in List)
				{
					// The unboxing cast needs Value to be a boxed int, which load provides by
					// casting PK to int.
					if((int)statusItem.Value == idTTraeger)
					{
						bezeichnung = statusItem.TextValue;
						break;
					}
				}
				return bezeichnung;
			}
			catch(System.Exception ex)
			{
				throw ex;
			}

		}

		private static void load()
		{
			DataSet ds = null;
			DataTable dt = null;
			DataRow dr = null;
			ArrayList tempList = new ArrayList();

			try
			{
				// Unlike the other queries, ItemPos is not bracketed, which works only because it
				// is a plain identifier.
				ds = factory.GetDataSet("SELECT [PK], [TTraeger] from [tkTTraeger] ORDER BY ItemPos");
			
				dt = ds.Tables[0];
				for(int i = 0;i < dt.Rows.Count;i++)
				{
					dr = dt.Rows[i];
					// If a row fails the cast, the exception propagates and list stays null, so
					// the next read of List queries again.
					tempList.Add(new ListItem(dr["TTraeger"].ToString().Trim(),(int)dr["PK"]));
				}

				list = tempList;
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		


		private static DallelioFactory factory = null;
		private static ArrayList list = null;
	}
}
